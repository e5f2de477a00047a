/*
 * Discounted add-on screen whose footer runs in one of three modes: BUY_PLAN when
 * Globals.IsBasePlanAvailable is false, RECHARGE when AddonsAmountValue exceeds
 * Globals.CreditBalance, and ADD_ONS otherwise. CheckBasePlan and CheckCreditLimit choose
 * FooterType and raise a named change notification, SetFooterLabels fills the button and
 * description texts for that mode, and ContinueButtonCommand acts on the same mode. GetBundles
 * requests the "DISCOUNTED_ADDONS" set as a prepaid halaSIMPlans order for the selected number.
 * Selected add-ons reach checkout through ASAddonsDataManager, and Globals.IsIndiscountedFlow is
 * raised when recharging and cleared on going back.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class DiscountedAddonsViewModel : BaseSelectAddonsViewModel
    {
        protected string _buy_Recharge_DescriptionLabel;
        public string Buy_Recharge_DescriptionLabel
        {
            get { return _buy_Recharge_DescriptionLabel; }
            set { Set(() => Buy_Recharge_DescriptionLabel, ref _buy_Recharge_DescriptionLabel, value); }
        }

        protected string _credit_DescriptionLabel;
        public string Credit_DescriptionLabel
        {
            get { return _credit_DescriptionLabel; }
            set { Set(() => Credit_DescriptionLabel, ref _credit_DescriptionLabel, value); }
        }


        /// <summary>
        /// Formatted credit text for the RECHARGE footer; set only in SetFooterLabels.
        /// </summary>
        protected string _creditBalance;
        public string CreditBalance
        {
            get { return _creditBalance; }
            set { Set(() => CreditBalance, ref _creditBalance, value); }
        }

        public DiscountedAddonsViewModel()
        {
            CurrentOnboardingStep = CymevikWidgetsElements.Enums.Matrixx20OnboardingStepEnum.NONE;
            ContinueButtonCommand = CreateContinueButtonCommand();
            // Sets the footer mode from the global base-plan flag before any load; LoadDataAsync
            // repeats the check after the base load, so a change to the flag in between is picked
            // up.
            CheckBasePlan(Globals.IsBasePlanAvailable);
            IsToShowToolbarShadow = false;
            RechargeCommand = CreateRechargeCommand();
        }
        public override async Task LoadDataAsync()
        {
            SelectedCountry = null;
            _SubscriptionType = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            TitleView = _languageManager.Language.Title.AfterSales.DiscountedAddonTitle;
            await base.LoadDataAsync();
            CheckBasePlan(Globals.IsBasePlanAvailable);
            SetFooterLabels();           
        }

        public void CheckBasePlan(bool isBasePlanAvailable)
        {
            if (isBasePlanAvailable)
            {
                FooterType = OnboardingFooterTypeEnum.ADD_ONS;
            }
            else
            {
                FooterType = OnboardingFooterTypeEnum.BUY_PLAN;
            }
            // Listeners must match the string ChangedFooter_Property exactly to hear about the
            // mode change.
            this.RaisePropertyChanged("ChangedFooter_Property");
        }

        public void SetFooterLabels()
        {
            // Only RECHARGE fills the credit labels, e.g. a balance of 2.5 gives the currency
            // symbol, a space and "2.5"; ADD_ONS changes only the button text, so description
            // labels keep values from an earlier mode. Any other FooterType changes no label but
            // still raises the notification.
            switch (FooterType)
            {
                case OnboardingFooterTypeEnum.BUY_PLAN:
                    ContinueButtonLabel = _languageManager.Language.BtnLabel.BuyAPlan;
                    Buy_Recharge_DescriptionLabel = _languageManager.Language.Msg.BuyPlanDescriptionText;
                    break;
                case OnboardingFooterTypeEnum.RECHARGE:
                    ContinueButtonLabel = _languageManager.Language.BtnLabel.RechargeButtonTitle;
                    Buy_Recharge_DescriptionLabel = _languageManager.Language.Msg.RechargeDescriptionText;
                    Credit_DescriptionLabel = _languageManager.Language.Msg.CurrentCreditDescriptionText;
                    CreditBalance = _languageManager.Language.Unit.OmrSymbol + " " + Globals.CreditBalance.ToString();
                    break;
                case OnboardingFooterTypeEnum.ADD_ONS:
                    ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;
                    break;
            }
            this.RaisePropertyChanged("SetFooterValue_Property");
        }

        public override void AddonSelected(CymevikWidgetsElements.Base.Matrixx20UnsubscribedAddon selectedAddon)
        {

            /* if buy plan is selected we shouldnt select any addon because we will add a special addon based on conditions*/
            if (FooterType != OnboardingFooterTypeEnum.BUY_PLAN)
            {
                // Selection happens first so CheckCreditLimit sees the choice just made.
                base.AddonSelected(selectedAddon);
                CheckCreditLimit();
            }

        }

        /// <summary>
        /// A total equal to the balance still counts as enough: with balance 5, a total of 5 gives
        /// ADD_ONS and 6 gives RECHARGE. This check never sets BUY_PLAN, and AddonSelected skips it
        /// while in BUY_PLAN, so that mode changes only through CheckBasePlan.
        /// </summary>
        public void CheckCreditLimit()
        {
            if (AddonsAmountValue <= Globals.CreditBalance)
            {
                FooterType = OnboardingFooterTypeEnum.ADD_ONS;
            }
            else
            {
                FooterType = OnboardingFooterTypeEnum.RECHARGE;
            }
            this.RaisePropertyChanged("ChangedFooter_Property");
            SetFooterLabels();
        }

        protected override void SetUpTabs()
        {
        }


        protected override void SaveAddons()
        {
            ASAddonsDataManager.Instance.Addons = _allAddonCollection.Where(a => a.IsSelected).ToList();
        }

        protected override void SetSavedAddonsSelected()
        {
            SetSavedAddonsSelected(ASAddonsDataManager.Instance.Addons);
        }


        public RelayCommand ContinueButtonCommand { get; private set; }

        private RelayCommand CreateContinueButtonCommand()
        {
            // IsLoading is raised for every mode and cleared only when ADD_ONS finds no selection.
            // BUY_PLAN opens plan selection with "DISCOUNT_ADDON" as parameter; RECHARGE marks the
            // discounted flow in Globals before showing the recharge page with RechargeCommand;
            // ADD_ONS saves the selection, warns when it is empty, and otherwise opens checkout
            // with the same parameter.
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                switch (FooterType)
                {
                    case OnboardingFooterTypeEnum.BUY_PLAN:
                        NavigateTo<string>("PlanSelectionView",
                        "DISCOUNT_ADDON");
                        break;
                    case OnboardingFooterTypeEnum.RECHARGE:
                        Globals.IsIndiscountedFlow = true;
                        ShowRechargePage(RechargeCommand);
                        break;
                    case OnboardingFooterTypeEnum.ADD_ONS:
                        SaveAddons();
                        if (ASAddonsDataManager.Instance.Addons.Count == 0)
                        {
                            ShowWarningMessage(_languageManager.Language.Msg.NoAddonsSelected);
                            IsLoading = false;
                            return;
                        }
                        NavigateTo<string>("ASAddonsCheckoutView", "DISCOUNT_ADDON");
                        break;
                }
            });
        }

        public RelayCommand RechargeCommand { get; private set; }

        private RelayCommand CreateRechargeCommand()
        {
            // Handed to ShowRechargePage by the continue command; it opens ASRechargeView.
            return new RelayCommand(() =>
            {
                NavigateTo("ASRechargeView");
                return;
            });
        }

        protected override async Task GetBundles()
        {
            
            await base.GetBundles();
            bool showRetry = false;
            string retryMessage = _languageManager.Language.Error.Oops;

                // Unlike the deal-of-the-day request, these values do not depend on the number's
                // subscription type or isECUser flag; only the MSISDN comes from the selected
                // number.
                DigitalGetBundleCategoryPlan planModel = new DigitalGetBundleCategoryPlan(
                    OrderGroupTypeEnum.NEW_PLAN_SALE,
                    ActionReasonCodeEnum.addon,
                        ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                    ProductTypeEnum.Mobile,
                    "Prepaid",
                    BsnFlowSpec.ADD_ON,
                    true,
                    "DISCOUNTED_ADDONS",
                        UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    null,
                    "",
                    false);

                var response = await Matrixx20AddonManager.Instance.GetDiscountedAddOns(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, "DISCOUNTED_ADDONS", planModel);

                if (response.HasSuccess)
                {
                    // Successful results are appended after whatever the base load added, and the
                    // bound collection is reset from the full list.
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
            // Clearing the shared list and the flag after going back keeps a later screen from
            // seeing this flow's selection or its discounted state.
            ASAddonsDataManager.Instance.Addons?.Clear();
            Globals.IsIndiscountedFlow = false;
        }
    }
}
