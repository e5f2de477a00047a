/*
 * Fills the base add-on screen with deal-of-the-day add-ons. GetBundles first lets the base load,
 * then builds a plan model from the selected number and asks Matrixx20AddonManager for deal
 * add-ons using addonBundleAttribute and dodBundleAttribute, appending what comes back to
 * _allAddonCollection. The selection leaves this screen through ASAddonsDataManager: SaveAddons
 * writes it, SetSavedAddonsSelected reads it back, the continue command checks it before opening
 * checkout, and going back clears it.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class DealOfTheDayAddonsViewModel : BaseSelectAddonsViewModel
    {
        public string addonBundleAttribute;
        /// <summary>
        /// dodBundleAttribute takes the Globals value at construction; addonBundleAttribute is null
        /// unless assigned from outside before GetBundles runs, and is passed on as it is.
        /// </summary>
        public string dodBundleAttribute = Globals.DOD_offerTypeValue;
        public DealOfTheDayAddonsViewModel()
        {
            CurrentOnboardingStep = CymevikWidgetsElements.Enums.Matrixx20OnboardingStepEnum.NONE;
            ContinueButtonCommand = CreateContinueButtonCommand();
        }
        public override async Task LoadDataAsync()
        {

            // Subscription type and labels are set before the base load starts.
            _SubscriptionType = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            TitleView = _languageManager.Language.Title.AfterSales.SelectAddonTitle;
            ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;
            await base.LoadDataAsync();

        }

        /// <summary>
        /// For non-digital numbers, every add-on in the main list and in every roaming list is
        /// deselected before the base handles the new choice, so earlier picks are dropped; digital
        /// numbers keep them.
        /// </summary>
        public override void AddonSelected(CymevikWidgetsElements.Base.Matrixx20UnsubscribedAddon selectedAddon)
        {
            if (!Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
            {
                _allAddonCollection.ForEach(addon =>
                {
                    addon.IsSelected = false;
                });
                _allRoamingMatrixxAddons.Values.ForEach(productList =>
                {

                    productList.ForEach(addon =>
                    {
                        addon.IsSelected = false;
                    });
                });
            }
            base.AddonSelected(selectedAddon);
        }



        protected override void SetUpTabs()
        {
        }


        protected override void SaveAddons()
        {
            // Replaces the shared list with a new list of the currently selected add-ons.
            ASAddonsDataManager.Instance.Addons = _allAddonCollection.Where(a => a.IsSelected).ToList();
        }

        protected override void SetSavedAddonsSelected()
        {
            SetSavedAddonsSelected(ASAddonsDataManager.Instance.Addons);
        }

        public RelayCommand ContinueButtonCommand { get; private set; }

        private RelayCommand CreateContinueButtonCommand()
        {
            // An empty selection shows a warning and clears IsLoading; otherwise IsLoading stays
            // raised while navigating to checkout.
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                SaveAddons();
                if (ASAddonsDataManager.Instance.Addons.Count == 0)
                {
                    ShowWarningMessage(_languageManager.Language.Msg.NoAddonsSelected);
                    IsLoading = false;
                    return;
                }
                await DoNavigation();
            });
        }
        protected override async Task GetBundles()
        {
            await base.GetBundles();

            bool showRetry = false;
            string retryMessage = _languageManager.Language.Error.Oops;
           
                // The request uses the addon group for numbers flagged isECUser and halaSIMPlans
                // otherwise, and "Prepaid" only for PREPAID_DIGITAL, with every other type sent as
                // "Postpaid".
                var subscriptionType = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;

                DigitalGetBundleCategoryPlan planModel = new DigitalGetBundleCategoryPlan(
                    OrderGroupTypeEnum.NEW_PLAN_SALE,
                    ActionReasonCodeEnum.addon,
                    Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? ExpoGroupCodeEnum.addon.ToString() :
                    ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                    ProductTypeEnum.Mobile,
                    subscriptionType == SubscriptionType.PREPAID_DIGITAL ? "Prepaid" : "Postpaid",
                    BsnFlowSpec.ADD_ON,
                    true,
                    addonBundleAttribute,
                    Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    null, 
                    "", 
                    false);

                var response = await Matrixx20AddonManager.Instance.GetDealOfTheDayAddOns(Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    addonBundleAttribute,
                    dodBundleAttribute,
                    planModel);
                if (response.HasSuccess)
                {
                    // Results are appended to whatever base.GetBundles left in the collection, and
                    // the bound AddonCollection is reset from it.
                    _allAddonCollection.AddRange(response.Result);
                    AddonCollection.Reset(_allAddonCollection);
                }
                else
                {
                    showRetry = true;
                    retryMessage = response.ErrorMessage;
                }

                if (showRetry)
                    ShowRetryMessage(retryMessage);
            
        }

        protected override void GoBackCommand()
        {
            base.GoBackCommand();
            // Clearing the shared list after going back means SetSavedAddonsSelected finds nothing
            // to restore on a later visit.
            ASAddonsDataManager.Instance.Addons?.Clear();
        }

        public async Task DoNavigation()
        {
            NavigateTo("ASAddonsCheckoutView", NavigationStackMode.NORMAL);
        }

    }
}
