/*
 * Drives a two-tab screen of roaming add-ons, where the first tab shows active add-ons and the
 * second shows their history. DataAccessAsync fetches both lists from the roaming manager into
 * _activityList and _historyList. The selected tab index then decides which list is copied into
 * the bound AddonCollection. Choosing the first tab also starts loading roaming best-seller
 * promotions and shows their layout. A promotion is subscribed to in two steps:
 * ShowAlertForSubscribePromotion stores it in _selectedpromotion and opens a confirmation dialog,
 * and that dialog's yes action, SubscribeCommand, then chooses between a saved-card payment flow
 * and a direct subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels
{
    public class ASRoamingInformationViewModel : BaseSideMenuViewModel
    {
        /// <summary>
        /// Holds the promotion the user picked. It is written only by
        /// ShowAlertForSubscribePromotion and read by SubscribeCommand and subscribeToOfferAsync,
        /// which dereference it, so the alert must run before either of them.
        /// </summary>
        public PromotionBanners _selectedpromotion;
        protected FastObservableCollection<Matrixx20SubscribedAddon> addonCollection;

        private List<OoTabLayoutElement> _tabLayoutElements;

        protected bool _isActive;
        protected string _addonButtonTitle;
        protected string _resubscribeText;
        protected string _historyInfoText;

        private int _selectedTabIndex;
        protected OoTabLayoutElement _selectedTabLayoutElement;

        /// <summary>
        /// Raw lists filled by GetAddons. AddonCollection never holds these lists themselves; it is
        /// reset from one of them when the tab changes.
        /// </summary>
        protected List<Matrixx20SubscribedAddon> _activityList;
        protected List<Matrixx20SubscribedAddon> _historyList;

        public List<OoPopupMenuOption> PopupMenuOptions;

        public FastObservableCollection<Matrixx20SubscribedAddon> AddonCollection
        {
            get { return addonCollection; }
            set { Set(() => AddonCollection, ref addonCollection, value); }
        }

        public List<OoTabLayoutElement> TabLayoutElements
        {
            get => _tabLayoutElements;
            set { Set(() => TabLayoutElements, ref _tabLayoutElements, value); }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }

        public string AddonButtonTitle
        {
            get { return _addonButtonTitle; }
            set { Set(() => AddonButtonTitle, ref _addonButtonTitle, value); }
        }

        public string ResubscribeText
        {
            get { return _resubscribeText; }
            set { Set(() => ResubscribeText, ref _resubscribeText, value); }
        }

        public string HistoryInfoText
        {
            get { return _historyInfoText; }
            set { Set(() => HistoryInfoText, ref _historyInfoText, value); }
        }

        public int SelectedTabIndex
        {
            get => _selectedTabIndex;
            set
            {
                Set(() => SelectedTabIndex, ref _selectedTabIndex, value);
                // The filter runs after every assignment, even when the index did not change, so
                // setting the same tab again reloads the collection and, for tab 0, the
                // best-seller request.
                FilterObservableCollection(_selectedTabIndex);
            }
        }

        public OoTabLayoutElement SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                // The value must not be null, because its Index is read here to pick the list.
                FilterObservableCollection(value.Index);
            }
        }

        /// <summary>
        /// Index 0 shows the active list and the best-seller area. Every other value, including
        /// out-of-range ones such as 5 or -1, falls to the history branch. GetRoamingBestSeller is
        /// started without being awaited, so this method returns before the promotions have
        /// arrived.
        /// </summary>
        private void FilterObservableCollection(int index)
        {
            switch (index)
            {
                case 0:
                    AddonCollection.Reset(_activityList);
                    GetRoamingBestSeller();
                    IsActive = true;
                    IsToShowBestSellerLayout = true;
                    break;
                default:
                    AddonCollection.Reset(_historyList);
                    IsActive = false;
                    IsToShowBestSellerLayout = false;
                    break;
            }
        }

        public ASRoamingInformationViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            NavigationBarColor = "#FFFFFF";
            TabLayoutBackgroundColor = "#FFFFFF";
            IsToShowToolbarShadow = false;
            // Tabs are built here so that TabLayoutElements already has two entries when
            // LoadTabsNames indexes into it later.
            LoadTabs();

            AddonCollection = new FastObservableCollection<Matrixx20SubscribedAddon>();

            // The lists are created once and reused; GetAddons clears and refills them rather than
            // replacing them.
            _activityList = new List<Matrixx20SubscribedAddon>();
            _historyList = new List<Matrixx20SubscribedAddon>();

            PopupMenuOptions = new List<OoPopupMenuOption>();

            AddonsClickCommand = CreateAddonsClickCommand();
            SubscribeCommand = CreateSubscribeCommand();
        }

        public async Task GetRoamingBestSeller()
        {
            await GetBestSellerPromotinos("BEST_SELLER_ROAMING");
        }

        /// <summary>
        /// Fetches the active list first and then the history list, one after the other, then
        /// reapplies the current tab so the view picks up the new data. A failed fetch yields an
        /// empty list, which leaves that tab empty.
        /// </summary>
        private async Task GetAddons()
        {
            _activityList.Clear();
            _historyList.Clear();

            _activityList.AddRange(await GetActiveRoamingAddons());
            _historyList.AddRange(await GetRoamingAddonsHistory());

            FilterObservableCollection(SelectedTabIndex);
        }

        /// <summary>
        /// On success, every returned add-on gets HidePrice set to true before it is returned. On
        /// failure a warning is shown and an empty list is returned instead of null.
        /// </summary>
        private async Task<List<Matrixx20SubscribedAddon>> GetActiveRoamingAddons()
        {
            List<Matrixx20SubscribedAddon> activeRoamingList = new List<Matrixx20SubscribedAddon>();

            Matrixx20Response<List<Matrixx20SubscribedAddon>> response =
                await Matrixx20RoamingInformationManager.GetActiveRoamingBundlesWithRoamingType();

            if (response.HasSuccess)
            {
                activeRoamingList = response.Result;

                activeRoamingList.ForEach(x =>
                {
                    x.HidePrice = true;
                });
            }
            else
            {
                ShowWarningMessage(response.ErrorMessage, null);
            }

            return activeRoamingList;
        }

        /// <summary>
        /// On failure this shows a retry message, unlike the warning used for active add-ons, and
        /// returns an empty list.
        /// </summary>
        private async Task<List<Matrixx20SubscribedAddon>> GetRoamingAddonsHistory()
        {
            List<Matrixx20SubscribedAddon> historyRoamingList = new List<Matrixx20SubscribedAddon>();

            Matrixx20Response<List<Matrixx20SubscribedAddon>> response =
                await Matrixx20RoamingInformationManager.GetHistoryAddonRoamingBundles(null);

            if (response.HasSuccess)
            {
                historyRoamingList = response.Result;
            }
            else
            {
                ShowRetryMessage(response.ErrorMessage);
            }

            return historyRoamingList;
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            TitleView = _languageManager.Language.Title.AfterSales.RoamingInformationTitle;
            AddonButtonTitle = _languageManager.Language.Title.AddonFloatingButtonTitle;
            HistoryInfoText = _languageManager.Language.Label.RoamingInfoHistoryLabel;
            ResubscribeText = _languageManager.Language.BtnLabel.Resubscribe;

            LoadTabsNames();

            // The popup options are cleared before the Cancel option is added, so repeated loads
            // leave exactly one option instead of piling up duplicates.
            PopupMenuOptions.RemoveRange(0, PopupMenuOptions.Count);
            PopupMenuOptions.Add(new OoPopupMenuOption
            {
                Name = _languageManager.Language.BtnLabel.Cancel
            });
            await base.LoadDataAsync();

            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {
            // The base data access finishes before the add-ons are fetched.
            await base.DataAccessAsync();

            await GetAddons();
        }

        /// <summary>
        /// The indexes 0 and 1 must match the cases in FilterObservableCollection. The titles are
        /// set again in LoadTabsNames during LoadDataAsync.
        /// </summary>
        private void LoadTabs()
        {
            OoTabLayoutElement firstTab = new OoTabLayoutElement
            {
                Index = 0,
                Title = _languageManager.Language.Label.ActiveTabText
            };

            OoTabLayoutElement secondTab = new OoTabLayoutElement
            {
                Index = 1,
                Title = _languageManager.Language.Label.HistoryTabText
            };

            TabLayoutElements = new List<OoTabLayoutElement>()
            {
                firstTab,
                secondTab
            };
        }

        private void LoadTabsNames()
        {
            TabLayoutElements[0].Title = _languageManager.Language.Label.ActiveTabText;
            TabLayoutElements[1].Title = _languageManager.Language.Label.HistoryTabText;
        }

        public void ResubscribeAddon(Matrixx20SubscribedAddon addon)
        {
        }

        public RelayCommand AddonsClickCommand { get; private set; }
        private RelayCommand CreateAddonsClickCommand()
        {
            // IsLoading is set here but not cleared before navigation.
            return new RelayCommand(() =>
            {
                IsLoading = true;

                // This sets shared state, the Passport tab in the add-ons data manager singleton
                // and the roaming-origin flag, before navigating, so the add-ons screen can read
                // both when it opens.
                ASAddonsDataManager.Instance.TabToBeSelected = Matrixx20AddonTypeEnum.Passport;

                GeneralUtils.isFromRoamingInformation = true;
                NavigateTo(ViewModelLocator.ASSelectAddonsView);
            });
        }

        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            _selectedpromotion = promotion;
            BannerPromotion = promotion;
            // The dialog's yes action runs SubscribeCommand, which reads the promotion stored two
            // lines above, and its no action runs CancelCommand.
            djv.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }


        public async Task subscribeToOfferAsync()
        {
            IsLoading = true;
            await SubscribeToBestSellerOffer(_selectedpromotion.url);
            IsLoading = false;
        }


        public RelayCommand SubscribeCommand { get; private set; }
        /// <summary>
        /// Worked cases when payment type is disabled and the user is prepaid. If psnValue is "10"
        /// and the outstanding amount is "4", then 4 &lt; 10, so the saved-card flow runs. If the
        /// outstanding amount is "15", the offer is subscribed directly. A null, empty or
        /// non-numeric psnValue parses to 0 and also leads to direct subscription. Postpaid and
        /// postpaid-digital users always subscribe directly.
        /// </summary>
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericDialog();
                IsLoading = true;

                if (_selectedpromotion.isPaymentTypeEnabled)
                {

                    Double tempPsnValue = 0;
                    // If psnValue cannot be parsed, tempPsnValue stays 0 and that is what gets
                    // passed on.
                    double.TryParse(_selectedpromotion.psnValue, out tempPsnValue);
                    await GetGenericSavedCardDetails(tempPsnValue, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);

                }
                else
                {
                    var activeUser = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
                    if (activeUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID || activeUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        await subscribeToOfferAsync();
                    }
                    else
                    {
                        Double tempPsnValue = 0;
                        double.TryParse(_selectedpromotion.psnValue, out tempPsnValue);
                        if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                        {
                            // Globals.TotalOutStandingAmountForPrePaid is read with double.Parse,
                            // so it must hold a number whenever psnValue is non-zero.
                            if (tempPsnValue != 0 && double.Parse(Globals.TotalOutStandingAmountForPrePaid) < tempPsnValue)
                            {
                                await GetGenericSavedCardDetails(tempPsnValue, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                // subscribeToOfferAsync clears IsLoading by itself, but this card
                                // branch has to clear it here.
                                IsLoading = false;
                            }
                            else
                            {
                                await subscribeToOfferAsync();
                            }
                        }
                        else
                        {
                            await subscribeToOfferAsync();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Set to white in the constructor.
        /// </summary>
        protected string _tabLayoutBackgroundColor;

        public string TabLayoutBackgroundColor
        {
            get => _tabLayoutBackgroundColor;
            set { Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundColor, value); }
        }

        
    }
}
