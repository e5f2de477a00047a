/*
 * Drives the home screen for the phone number the user has selected. Setting SelectedNumber, first
 * in the constructor and then from the UI, stores the choice on the active user and starts
 * LoadDataAsync. LoadDataAsync writes the number's details into the global network header, fetches
 * the home data for its subscription type and passes the response to ResponseVerification.
 * ResponseVerification either raises the error view or clears and refills the plan, addon,
 * promotion and number collections and the bound labels, then runs the Init helpers in a fixed
 * order. A load whose number is no longer selected when its await returns is dropped without
 * touching the screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.Common.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// Every property setter goes through Set, so bound views are notified of changes. The four
    /// collections are created once and then cleared and refilled in place rather than replaced.
    /// </summary>
    public class HomeViewModel : BaseSideAndStickyMenuViewModel
    {
        /// <summary>
        /// Raised by a non-OK response, or by an exception in the load for the number still
        /// selected. It is cleared only when a later response passes the status check.
        /// </summary>
        private bool _isToShowErrorView;
        public bool IsToShowErrorView
        {
            get => _isToShowErrorView;
            set => Set(() => IsToShowErrorView, ref _isToShowErrorView, value);
        }

        /// <summary>
        /// Refilled from the active user's registered numbers after each response that passes the
        /// status check. It stays empty until the first such response.
        /// </summary>
        private ObservableCollection<Selfcare.DAL.Models.UserRegisteredNumber> _numbersList;
        public ObservableCollection<Selfcare.DAL.Models.UserRegisteredNumber> NumbersList
        {
            get => _numbersList;
            set => Set(() => NumbersList, ref _numbersList, value);
        }

        private Selfcare.DAL.Models.UserRegisteredNumber _selectedNumber;
        public Selfcare.DAL.Models.UserRegisteredNumber SelectedNumber
        {
            get => _selectedNumber;
            // The choice is stored on the active user before the field is set and before the load
            // starts, so LoadDataAsync reads the new number. Assigning the same number again still
            // starts a new load, whatever Set decides.
            set
            {
                UserManager.Instance.ActiveUser.SetSelectedNumber(value);
                Set(() => SelectedNumber, ref _selectedNumber, value);
                // Not awaited: the setter returns at once and the load finishes later. Picking
                // numbers quickly starts overlapping loads; only the load for the number still
                // selected fills the screen.
                LoadDataAsync();
            }
        }

        private string _nojoomUserTypeLabel;
        /// <summary>
        /// Set together with NojoomUserTypeColorLabel by InitNojoomUserTypeInfo from the active
        /// user's tier.
        /// </summary>
        public string NojoomUserTypeLabel
        {
            get => _nojoomUserTypeLabel;
            set => Set(() => NojoomUserTypeLabel, ref _nojoomUserTypeLabel, value);
        }

        private string _nojoomUserTypeColorLabel;
        public string NojoomUserTypeColorLabel
        {
            get => _nojoomUserTypeColorLabel;
            set => Set(() => NojoomUserTypeColorLabel, ref _nojoomUserTypeColorLabel, value);
        }

        private string _welcomeMessageLabel;
        public string WelcomeMessageLabel
        {
            get => _welcomeMessageLabel;
            set => Set(() => WelcomeMessageLabel, ref _welcomeMessageLabel, value);
        }

        private string _welcomeMessageSubLabel;
        public string WelcomeMessageSubLabel
        {
            get => _welcomeMessageSubLabel;
            set => Set(() => WelcomeMessageSubLabel, ref _welcomeMessageSubLabel, value);
        }

        private bool _isToShowRechargeOffer;
        /// <summary>
        /// Reset to false on every accepted response. It becomes true only for PREPAID_DIGITAL when
        /// the first bonus balance is present and not expired.
        /// </summary>
        public bool IsToShowRechargeOffer
        {
            get => _isToShowRechargeOffer;
            set => Set(() => IsToShowRechargeOffer, ref _isToShowRechargeOffer, value);
        }

        private string _balanceTotalOfferValue;
        /// <summary>
        /// This field and the two below it are written only by InitRechargeOffer. While the offer
        /// is hidden they keep whatever values they had before.
        /// </summary>
        public string BalanceTotalOfferValue
        {
            get => _balanceTotalOfferValue;
            set => Set(() => BalanceTotalOfferValue, ref _balanceTotalOfferValue, value);
        }

        private string _balanceUsedOfferValue;
        public string BalanceUsedOfferValue
        {
            get => _balanceUsedOfferValue;
            set => Set(() => BalanceUsedOfferValue, ref _balanceUsedOfferValue, value);
        }

        private string _balanceOfferExpiryDate;
        public string BalanceOfferExpiryDate
        {
            get => _balanceOfferExpiryDate;
            set => Set(() => BalanceOfferExpiryDate, ref _balanceOfferExpiryDate, value);
        }

        private string _balanceType;
        /// <summary>
        /// BalanceType, BalanceRechargeButtonLabel and the two label visibility flags are set
        /// together by InitBalance.
        /// </summary>
        public string BalanceType
        {
            get => _balanceType;
            set => Set(() => BalanceType, ref _balanceType, value);
        }

        private string _balanceValueLabel;
        public string BalanceValueLabel
        {
            get => _balanceValueLabel;
            set => Set(() => BalanceValueLabel, ref _balanceValueLabel, value);
        }

        private string _balanceBonusLabel;
        public string BalanceBonusLabel
        {
            get => _balanceBonusLabel;
            set => Set(() => BalanceBonusLabel, ref _balanceBonusLabel, value);
        }

        private bool _isToShowBalanceBonusLabel;
        public bool IsToShowBalanceBonusLabel
        {
            get => _isToShowBalanceBonusLabel;
            set => Set(() => IsToShowBalanceBonusLabel, ref _isToShowBalanceBonusLabel, value);
        }

        private string _moreInfoLabel;
        public string MoreInfoLabel
        {
            get => _moreInfoLabel;
            set => Set(() => MoreInfoLabel, ref _moreInfoLabel, value);
        }

        private bool _isToShowMoreInfoLabel;
        public bool IsToShowMoreInfoLabel
        {
            get => _isToShowMoreInfoLabel;
            set => Set(() => IsToShowMoreInfoLabel, ref _isToShowMoreInfoLabel, value);
        }

        private string _balanceRechargeButtonLabel;
        public string BalanceRechargeButtonLabel
        {
            get => _balanceRechargeButtonLabel;
            set => Set(() => BalanceRechargeButtonLabel, ref _balanceRechargeButtonLabel, value);
        }

        private bool _isToShowShababiahCard;
        /// <summary>
        /// Reset on every accepted response and turned back on only for PREPAID numbers.
        /// </summary>
        public bool IsToShowShababiahCard
        {
            get => _isToShowShababiahCard;
            set => Set(() => IsToShowShababiahCard, ref _isToShowShababiahCard, value);
        }

        private bool _hasPlans;
        /// <summary>
        /// True only when the first plan in MyPlansList has at least one DashBalance.
        /// </summary>
        public bool HasPlans
        {
            get => _hasPlans;
            set => Set(() => HasPlans, ref _hasPlans, value);
        }

        private ObservableCollection<DashboardPlan> _myPlansList;
        public ObservableCollection<DashboardPlan> MyPlansList
        {
            get => _myPlansList;
            set => Set(() => MyPlansList, ref _myPlansList, value);
        }

        private bool _hasAddons;
        public bool HasAddons
        {
            get => _hasAddons;
            set => Set(() => HasAddons, ref _hasAddons, value);
        }

        private ObservableCollection<AddonItem> _myAddonsList;
        public ObservableCollection<AddonItem> MyAddonsList
        {
            get => _myAddonsList;
            set => Set(() => MyAddonsList, ref _myAddonsList, value);
        }

        private bool _hasPromotions;
        public bool HasPromotions
        {
            get => _hasPromotions;
            set => Set(() => HasPromotions, ref _hasPromotions, value);
        }

        private ObservableCollection<Selfcare.DAL.Models.Promotion> _promotionsList;
        public ObservableCollection<Selfcare.DAL.Models.Promotion> PromotionsList
        {
            get => _promotionsList;
            set => Set(() => PromotionsList, ref _promotionsList, value);
        }

        /// <summary>
        /// The collections and commands are created before SelectedNumber is assigned, because that
        /// assignment starts the first load, and that load later clears and fills the collections.
        /// </summary>
        public HomeViewModel()
        {
            NumbersList = new ObservableCollection<Selfcare.DAL.Models.UserRegisteredNumber>();
            MyPlansList = new ObservableCollection<DashboardPlan>();
            MyAddonsList = new ObservableCollection<AddonItem>();
            PromotionsList = new ObservableCollection<Selfcare.DAL.Models.Promotion>();
            NojoomNavigation = CreateNojoomNavigation();
            RechargeInvoiceNavigationButton = CreateRechargeInvoiceNavigationButton();
            MyPlanNavigation = CreateMyPlanNavigation();
            ChatNavigation = CreateChatNavigation();
            OnboardingNavigation = CreateOnboardingNavigation();
            NewPlanPopupNavigation = CreateNewPlanPopupNavigation();

            // Starts the first load. The returned task is not kept, so its result and timing are
            // not observed here.
            SelectedNumber = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber();
        }

        /// <summary>
        /// Returns true when the load reaches its end while its number is still selected, and false
        /// when the selection changed during the await or an exception was thrown. A true result
        /// can still come with the error view raised, because a non-OK status does not throw.
        /// </summary>
        public async Task<bool> LoadDataAsync()
        {
            IsLoading = true;
            // Captured before the await so that, once the fetch returns, the load can tell whether
            // SelectedNumber changed meanwhile. For example, select A, then select B before A's
            // response arrives: A's check sees a different number, returns false, and leaves the
            // screen and IsLoading to B's load.
            Selfcare.DAL.Models.UserRegisteredNumber loadingNumber = SelectedNumber;
            try
            {

            Selfcare.BL.Models.User activeUser = UserManager.Instance.ActiveUser;
            
            // Globals.NetworkHeader is shared state, so each load overwrites these fields with the
            // number it is loading. SC_IS_MATRIXX is true only for PREPAID_DIGITAL.
            Globals.NetworkHeader.SC_IS_MATRIXX =
                SelectedNumber.SubscriptionType == SubscriptionType.PREPAID_DIGITAL;
            Globals.NetworkHeader.SC_CLIENT_LOYALTY_STATUS = SelectedNumber.CustomerSegment;
            Globals.NetworkHeader.SC_CLIENT_LOCATION = SelectedNumber.CountryName;

            // Picks one of three fetches by subscription type. Any type other than PREPAID_DIGITAL
            // and PREPAID takes the postpaid fetch.
            if (SelectedNumber.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
            {
                HomeDataModel<MxPrepaidData> response = await UserManager.Matrixx20GetMxPrepaidHomeScreenData();
                // A stale load returns here, before ResponseVerification, so it cannot overwrite
                // the data of the number now selected.
                if (loadingNumber != SelectedNumber)
                {
                    return false;
                }

                ResponseVerification(SubscriptionType.PREPAID_DIGITAL, response);
            } 
            else if (SelectedNumber.SubscriptionType == SubscriptionType.PREPAID)
            {
                HomeDataModel<PrepaidData> response = await UserManager.Matrixx20GetPrePaidHomeScreenData();
                if (loadingNumber != SelectedNumber)
                {
                    return false;
                }

                ResponseVerification(SubscriptionType.PREPAID, response);
            }
            else
            {
                HomeDataModel<PostpaidData> response = await UserManager.Matrixx20GetPostPaidHomeScreenData();
                if (loadingNumber != SelectedNumber)
                {
                    return false;
                }

                ResponseVerification(SubscriptionType.POSTPAID, response);
            }

            // Reached on both the success and the error path, because ResponseVerification reports
            // failure through IsToShowErrorView rather than by throwing. An exception in the
            // awaited calls is caught below and raises the error view.
            IsLoading = false;

            return true;
            }
            catch (Exception)
            {
                // The error view is raised only for the load of the current number, so a failing
                // stale load cannot cover the current number's screen.
                if (loadingNumber == SelectedNumber)
                {
                    IsToShowErrorView = true;
                }
                return false;
            }
            finally
            {
                // Only the current number's load clears IsLoading. Otherwise a stale load ending
                // early would hide the indicator while the newer load is still running.
                if (loadingNumber == SelectedNumber)
                {
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// model must be the HomeDataModel matching type, since each case casts it with as. On a
        /// non-OK status it raises the error view and returns at once, so the previous screen
        /// contents stay bound beneath that view.
        /// </summary>
        private void ResponseVerification(SubscriptionType type, Matrixx20BaseResponse model)
        {
            if (model.StatusCode != System.Net.HttpStatusCode.OK)
            {
                IsToShowErrorView = true;
                return;
            }

            // Holds the first HUD message for PREPAID and POSTPAID. For PREPAID_DIGITAL it stays
            // empty, because InitUserProfileWelcomeMessage takes that sub-label from the language
            // file instead.
            string userSThingsMessageLabel = "";
            // The flags are reset before the switch so that only the matching case turns them back
            // on. Without this, a number switched from digital prepaid to postpaid would keep the
            // offer or card visible.
            IsToShowErrorView = false;
            IsToShowRechargeOffer = false;
            IsToShowShababiahCard = false;

            // The collections are cleared so that each response replaces the lists instead of
            // appending to those of the previous number.
            MyPlansList.Clear();
            MyAddonsList.Clear();
            PromotionsList.Clear();

            Selfcare.BL.Models.User activeUser = UserManager.Instance.ActiveUser;

            switch (type)
            {
                case SubscriptionType.POSTPAID:
                    HomeDataModel<PostpaidData> dataModel = model as HomeDataModel<PostpaidData>;
                    userSThingsMessageLabel = dataModel.UserHudInfo[0].Message;
                    // Each case formats its amount with the same choice of template: the
                    // iOS-specific one on iOS and the general one elsewhere.
                    BalanceValueLabel = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ?
                        _languageManager.Language.Unit.OmrSymbolWithValueForiOS :
                        _languageManager.Language.Unit.OmrSymbolWithValue,
                        dataModel.MiniBillData.LocalPlanDetails.TotalOutstandingDisplay);

                    // A postpaid plan entry is built from the local plan details only when the
                    // account has a base plan. Addons and promotions are filled either way.
                    if (dataModel.MiniBillData.LocalPlanDetails.HasPostPaidBasePlan)
                    {
                        MyPlansList.Add(new DashboardPlan(dataModel.MiniBillData.LocalPlanDetails, dataModel.MiniBillData));
                    }

                    InitMyAddons(new DashboardAddons(dataModel.MiniBillData));
                    InitPromotions(dataModel.Promotions);

                    break;
                case SubscriptionType.PREPAID:
                    HomeDataModel<PrepaidData> prepaidDataModel = model as HomeDataModel<PrepaidData>;
                    userSThingsMessageLabel = prepaidDataModel.UserHudInfo[0].Message;
                    BalanceValueLabel = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? 
                        _languageManager.Language.Unit.OmrSymbolWithValueForiOS : 
                        _languageManager.Language.Unit.OmrSymbolWithValue,
                        prepaidDataModel.MiniBillData.CurrentBalance);

                    IsToShowShababiahCard = true;

                    // The single prepaid plan entry is added unless the details report no plans.
                    if (!prepaidDataModel.MiniBillData.LocalPlanDetails.HasNoPlans)
                    {
                        MyPlansList.Add(new DashboardPlan(prepaidDataModel.MiniBillData.LocalPlanDetails, prepaidDataModel.MiniBillData));
                    }
                    
                    InitMyAddons(new DashboardAddons(prepaidDataModel.MiniBillData));
                    InitPromotions(prepaidDataModel.Promotions);

                    break;
                case SubscriptionType.PREPAID_DIGITAL:
                    HomeDataModel<MxPrepaidData> mxPrepaidDataModel = model as HomeDataModel<MxPrepaidData>;

                    // The count check makes sure the bonus list is not empty before its first
                    // element is read, both here and by index inside InitRechargeOffer.
                    if (mxPrepaidDataModel.MiniBillData.BonusDataBalances.Count > 0 &&
                            !mxPrepaidDataModel.MiniBillData.BonusDataBalances.FirstOrDefault().IsExpired)
                    {
                        InitRechargeOffer(mxPrepaidDataModel);
                    }

                    // Sums the remaining amount of every balance. For example, balances of 1.5 and
                    // 2.25 give 3.75, which is then passed to RoundDoubleToString for display.
                    double tempRemainingValue = 0;
                    foreach (MxBalance mxBalance in mxPrepaidDataModel.MiniBillData.Balances)
                    {
                        tempRemainingValue = tempRemainingValue + mxBalance.RemainingAmount;
                    }

                    BalanceValueLabel = string.Format(
                        Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? 
                            _languageManager.Language.Unit.OmrSymbolWithValueForiOS : 
                            _languageManager.Language.Unit.OmrSymbolWithValue, 
                        GeneralUtils.RoundDoubleToString(tempRemainingValue));

                    // Each home base plan becomes its own entry, so digital prepaid can show
                    // several plans or none.
                    foreach (MxBundle mxBundle in mxPrepaidDataModel.MiniBillData.HomeBasePlans)
                    {
                        MyPlansList.Add(new DashboardPlan(mxBundle));
                    }

                    InitMyAddons(new DashboardAddons(mxPrepaidDataModel.MiniBillData));
                    InitPromotions(mxPrepaidDataModel.Promotions);

                    break;
            }
            
            // Rebuilt from the active user on each accepted response, which picks up any change to
            // the user's registered numbers.
            NumbersList.Clear();
            foreach (Selfcare.DAL.Models.UserRegisteredNumber number in activeUser.GetRegisteredPhoneNumbers())
            {
                NumbersList.Add(number);
            }

            // Only the first plan's balances are checked. For example, one plan with an empty
            // DashBalances list sets HasPlans to false, even though MyPlansList holds an entry.
            if (MyPlansList.FirstOrDefault() == null || MyPlansList.FirstOrDefault().DashBalances.Count == 0)
            {
                HasPlans = false;
            }
            else if (MyPlansList.Count > 0)
            {
                HasPlans = true;
            }
            else
            {
                HasPlans = false;
            }

            // These calls run after the switch because InitUserProfileWelcomeMessage needs the HUD
            // message collected inside it.
            InitTextLabels();
            InitNojoomUserTypeInfo();

            InitUserProfileWelcomeMessage(type, userSThingsMessageLabel);
            InitBalance(type);
        }

        private void InitTextLabels()
        {
            // Both texts are the same for every subscription type. Whether they are visible is
            // decided later by InitBalance.
            MoreInfoLabel = _languageManager.Language.Label.MoreInformation;

            BalanceBonusLabel = _languageManager.Language.Label.BonusExtra15;
        }

        private void InitNojoomUserTypeInfo()
        {
            // Any tier not listed, including an unset one, falls to the default label and colour.
            switch (UserManager.Instance.ActiveUser.EliteTier)
            {
                case SegmentationStatus.BLUE:
                    NojoomUserTypeLabel = _languageManager.Language.Label.BlueTier;
                    NojoomUserTypeColorLabel = "#AADBE7";

                    break;
                case SegmentationStatus.SILVER:
                    NojoomUserTypeLabel = _languageManager.Language.Label.SilverTier;
                    NojoomUserTypeColorLabel = "#B4B3B3";

                    break;
                case SegmentationStatus.GOLD:
                    NojoomUserTypeLabel = _languageManager.Language.Label.GoldTier;
                    NojoomUserTypeColorLabel = "#F1E271";

                    break;
                case SegmentationStatus.PLATINUM:
                    NojoomUserTypeLabel = _languageManager.Language.Label.PlatinumTier;
                    NojoomUserTypeColorLabel = "#8CB3BD";

                    break;
                default:
                    NojoomUserTypeLabel = _languageManager.Language.Label.Nojoom;
                    NojoomUserTypeColorLabel = "#000000";

                    break;
            }
        }

        private void InitUserProfileWelcomeMessage(SubscriptionType type, string userSubMenssage)
        {
            Selfcare.BL.Models.User user = UserManager.Instance.ActiveUser;

            // Without an active user the guest texts are shown. user is read above but used only
            // in this branch.
            if (UserManager.Instance.HasActiveUser)
            {
                WelcomeMessageLabel = string.Format(_languageManager.Language.Label.WelcomeMessageLabel, user.FirstAndLastName);

                // Digital prepaid takes its sub-label from the language file. The other types show
                // the first HUD message passed in by the caller.
                if (type == SubscriptionType.PREPAID_DIGITAL)
                {
                    WelcomeMessageSubLabel = _languageManager.Language.Label.WelcomeMessageSubLabel;
                }
                else
                {
                    WelcomeMessageSubLabel = userSubMenssage;
                }
            }
            else
            {
                WelcomeMessageLabel = _languageManager.Language.Label.GuestWelcomeMessageLabel;
                WelcomeMessageSubLabel = _languageManager.Language.Label.GuestWelcomeMessageSubLabel;
            }
        }

        /// <summary>
        /// Requires at least one bonus balance and reads only the first one. The total and used
        /// amounts share one template, so both show in the same unit.
        /// </summary>
        private void InitRechargeOffer(HomeDataModel<MxPrepaidData> dataModel)
        {
            IsToShowRechargeOffer = true;

            MxBalance mxBonusBalanceData = dataModel.MiniBillData.BonusDataBalances[0];

            BalanceTotalOfferValue = string.Format(_languageManager.Language.Label.RechargeOfferValueMB, mxBonusBalanceData.MaxAmount.ToString());
            BalanceUsedOfferValue = string.Format(_languageManager.Language.Label.RechargeOfferValueMB, mxBonusBalanceData.UsedAmount.ToString());
            BalanceOfferExpiryDate = mxBonusBalanceData.FormattedExpiryOrRenewalDate;
        }

        private void InitBalance(SubscriptionType type)
        {
            // POSTPAID shows the outstanding amount with a pay button. Every other type shows
            // credit with a recharge button, plus the more-info and bonus labels.
            if (type == SubscriptionType.POSTPAID)
            {
                BalanceType = _languageManager.Language.Label.TotalOutstanding;
                BalanceRechargeButtonLabel = _languageManager.Language.BtnLabel.PayNow;
                IsToShowMoreInfoLabel = false;
                IsToShowBalanceBonusLabel = false;
            }
            else
            {
                BalanceType = _languageManager.Language.Label.Credit;
                BalanceRechargeButtonLabel = _languageManager.Language.BtnLabel.Recharge;
                IsToShowMoreInfoLabel = true;
                IsToShowBalanceBonusLabel = true;
            }
        }

        /// <summary>
        /// Appends to MyAddonsList, which ResponseVerification clears first. HasAddons follows
        /// whether GetAllAddons returned any items.
        /// </summary>
        private void InitMyAddons(DashboardAddons addons)
        {
            if (addons.GetAllAddons().Count > 0)
            {
                foreach (AddonItem item in addons.GetAllAddons())
                {
                    MyAddonsList.Add(item);
                }

                HasAddons = true;
            } else
            {
                HasAddons = false;
            }
        }

        /// <summary>
        /// promotions must not be null, since its Count is read directly. The items are appended to
        /// PromotionsList, which was cleared earlier in the same response.
        /// </summary>
        private void InitPromotions(List<Selfcare.DAL.Models.Promotion> promotions)
        {
            if (promotions.Count > 0)
            {
                foreach (Selfcare.DAL.Models.Promotion item in promotions)
                {
                    PromotionsList.Add(item);
                }

                HasPromotions = true;
            } else
            {
                HasPromotions = false;
            }
        }

        #region - Navigation -

        public RelayCommand NojoomNavigation { get; private set; }

        private RelayCommand CreateNojoomNavigation()
        {
            return new RelayCommand(() =>
            {
                ShowWarningMessage("Not Implemented - Nojoom");
            });
        }

        public RelayCommand RechargeInvoiceNavigationButton { get; private set; }

        private RelayCommand CreateRechargeInvoiceNavigationButton()
        {
            return new RelayCommand(() =>
            {
                ShowWarningMessage("Not Implemented - Recharge");
            });
        }

        public RelayCommand<int> MyPlanNavigation { get; private set; }

        private RelayCommand<int> CreateMyPlanNavigation()
        {
            // Only the indices 0, 1 and 2 show a message. Any other index does nothing.
            return new RelayCommand<int>((int index) => {
                switch(index)
                {
                    case 0:
                        ShowWarningMessage("Not Implemented - My Plan Credit");
                        break;
                    case 1:
                        ShowWarningMessage("Not Implemented - My Plan Plans");
                        break;
                    case 2:
                        ShowWarningMessage("Not Implemented - My Plan Addons");
                        break;
                }
            });
        }

        public RelayCommand ChatNavigation { get; private set; }

        private RelayCommand CreateChatNavigation()
        {
            return new RelayCommand(() =>
            {
                ShowWarningMessage("Not Implemented - Chat");
            });
        }

        public RelayCommand AddonPopupNavigation { get; private set; }

        private RelayCommand CreateAddonPopupNavigation()
        {
            return new RelayCommand(() =>
            {

            });
        }

        public RelayCommand NewPlanPopupNavigation { get; private set; }

        private RelayCommand CreateNewPlanPopupNavigation()
        {
            return new RelayCommand(() =>
            {
                ShowWarningMessage("Not Implemented - New Plan Pop Up");
            });
        }

        public RelayCommand OnboardingNavigation { get; private set; }

        private RelayCommand CreateOnboardingNavigation()
        {
            return new RelayCommand(() =>
            {
                ShowWarningMessage("Not Implemented - Onboarding");
            });
        }

        #endregion - Navigation -
    }
}
