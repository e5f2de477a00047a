/*
 * Drives the e-shop landing screen. LoadDataAsync resets the cart and blacklist state, clears the
 * cached plans and fills the localized labels. LoadPlans then fetches the prepaid, postpaid and
 * saved plans and the cart line count. The tab, "view all", select and create commands record
 * their choice on the shared IB2BEShopManager (SelectedViewAllPlanType or SelectedPlan) before
 * navigating, and later screens read that choice from the manager. A RequestError while loading
 * marks the user blacklisted, which blocks plan creation and "view all plans" until the next load.
 * When the manager's timer reaches zero while this page shows, a cart-expired message offers to
 * reload.
 */
using Selfcare.PCL.B2B.Enums;
using System.Threading.Tasks;
using System;
using Selfcare.PCL.B2B.BL.Enums;
using GalaSoft.MvvmLight.Views;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.BL.Helpers;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight;
using Selfcare.PCL.XamarinUtils;
using Selfcare.DAL.Base;

namespace Selfcare.PCL.ViewModels.B2B
{
    public class EShopHomeViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Manager resolved once from the IoC container; it carries the cart, the timer and the
        /// selections that later screens read after navigation.
        /// </summary>
        IB2BEShopManager _eshopManager;
        /// <summary>
        /// Holds the message of the last RequestError caught in LoadPlans, so CreatePlanCommand can
        /// show it again while the user stays blocked.
        /// </summary>
        string BlackListedMessage = string.Empty;
        /// <summary>
        /// Set only when LoadPlans catches a RequestError and cleared at the start of every
        /// LoadDataAsync; while true, CreatePlanCommand warns and ViewAllPlansCommand does nothing.
        /// </summary>
        bool isBlackListed = false;
        bool _isByopViewHidden;
        /// <summary>
        /// Set raises a change only when the value differs, while the explicit RaisePropertyChanged
        /// after it notifies bindings on every assignment, even one that leaves the value
        /// unchanged.
        /// </summary>
        public bool IsByopViewHidden
        {
            get { return _isByopViewHidden; }
            set
            {
                Set(ref _isByopViewHidden, value);
                RaisePropertyChanged("IsByopViewHidden");
            }
        }
        string _cug;
        public string Cug
        {
            get => _cug;
            set
            {
                Set(ref _cug, value);
                RaisePropertyChanged("Cug");
            }
        }

        string _voice;
        public string Voice
        {
            get => _voice;
            set
            {
                Set(ref _voice, value);
                RaisePropertyChanged("Voice");
            }
        }

        string _data;
        public string Data
        {
            get => _data;
            set
            {
                Set(ref _data, value);
                RaisePropertyChanged("Data");
            }
        }
        string _standardPlanLabel;
        public string StandardPlanLabel

        {
            get => _standardPlanLabel;
            set
            {
                Set(ref _standardPlanLabel, value);
            }
        }

        string _standardPlanHelpTextLabel;
        public string StandardPlanHelpTextLabel

        {
            get => _standardPlanHelpTextLabel;
            set
            {
                Set(ref _standardPlanHelpTextLabel, value);
            }
        }

        string _bYOPHeaderLabel;
        public string BYOPHeaderLabel
        {
            get => _bYOPHeaderLabel;
            set
            {
                Set(ref _bYOPHeaderLabel, value);
            }
        }

        string _bYOPHelpLabel;
        public string BYOPHelpLabel
        {
            get => _bYOPHelpLabel;
            set
            {
                Set(ref _bYOPHelpLabel, value);
            }
        }

        string _byopCardLabel1;
        public string BYOPCardLabel1
        {
            get => _byopCardLabel1;
            set
            {
                Set(ref _byopCardLabel1, value);
            }
        }
        string _byopCardLabel2;

        public string BYOPCardLabel2
        {
            get => _byopCardLabel2;
            set
            {
                Set(ref _byopCardLabel2, value);
            }
        }
        string _byopCardLabel3;

        public string BYOPCardLabel3
        {
            get => _byopCardLabel3;
            set
            {
                Set(ref _byopCardLabel3, value);
            }
        }
        string _savedPlanLabel;



        public string SavedPlanLabel
        {
            get => _savedPlanLabel;
            set
            {
                Set(ref _savedPlanLabel, value);
            }
        }

        string _savedPlanHelpLabel;
        public string SavedPlanHelpLabel
        {
            get => _savedPlanHelpLabel;
            set
            {
                Set(ref _savedPlanHelpLabel, value);
            }
        }

        string _postPaidButtonLabel;
        public string PostPaidButtonLabel
        {
            get => _postPaidButtonLabel;
            set
            {
                Set(ref _postPaidButtonLabel, value);
            }
        }

        string _prePaidButtonLabel;
        public string PrePaidButtonLabel
        {
            get => _prePaidButtonLabel;
            set
            {
                Set(ref _prePaidButtonLabel, value);
            }
        }

        string _buildNowButtonLabel;
        public string BuildNowButtonLabel
        {
            get => _buildNowButtonLabel;
            set
            {
                Set(ref _buildNowButtonLabel, value);
            }
        }

        string _viewAllLButtonabel;
        public string ViewAllButtonLabel
        {
            get => _viewAllLButtonabel;
            set
            {
                Set(ref _viewAllLButtonabel, value);
            }
        }

        /// <summary>
        /// LoadPlans replaces this collection with the one returned by the service, so bindings see
        /// a new instance rather than item-by-item changes.
        /// </summary>
        FastObservableCollection<PlanViewModel> _postPaidPlans;
        public FastObservableCollection<PlanViewModel> PostPaidPlans
        {
            get { return _postPaidPlans; }
            set
            {
                Set(ref _postPaidPlans, value);
            }
        }

        FastObservableCollection<PlanViewModel> _prePaidPlans;
        public FastObservableCollection<PlanViewModel> PrePaidPlans
        {
            get { return _prePaidPlans; }
            set
            {
                Set(ref _prePaidPlans, value);
            }
        }

        FastObservableCollection<PlanViewModel> _savedPlans;
        public FastObservableCollection<PlanViewModel> SavedPlans
        {
            get { return _savedPlans; }
            set
            {
                Set(ref _savedPlans, value);
            }
        }


        /// <summary>
        /// True means the postpaid tab is active. Every load resets it to true, PostPaidCommand and
        /// PrePaidCommand flip it, and ViewAllPlansCommand reads it to choose the plan type.
        /// </summary>
        bool _isPostPaid;
        public bool IsPostPaid
        {
            get { return _isPostPaid; }
            set { Set(ref _isPostPaid, value); }
        }

        /// <summary>
        /// True only when the saved plans collection is non-null and holds at least one item; for
        /// example 0 saved plans gives false and 3 gives true.
        /// </summary>
        bool _isSavedPlanCount;
        public bool IsSavedPlanCount
        {
            get { return _isSavedPlanCount; }
            set { Set(ref _isSavedPlanCount, value); }
        }

        /// <summary>
        /// Commands are created before the collections and the manager, and the manager must be
        /// resolved before its TimerTick event can be subscribed.
        /// </summary>
        public EShopHomeViewModel()
        {
            ViewAllPlansCommand = CreateViewAllPlansCommand();
            ViewAllSavedPlansCommand = CreateViewAllSavedPlansCommand();
            CreatePlanCommand = HandleCreatePlanCommand();
            PostPaidCommand = HandlePostPaidCommand();
            PrePaidCommand = HandlePrePaidCommand();
            SelectPlanCommand = HandleSelectPlanCommand();

            // Starts with empty collections so bindings have a non-null source before LoadPlans
            // assigns the fetched ones.
            PrePaidPlans = new FastObservableCollection<PlanViewModel>();
            PostPaidPlans = new FastObservableCollection<PlanViewModel>();
            SavedPlans = new FastObservableCollection<PlanViewModel>();
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager.TimerTick += _eshopManager_TimerTick;
        }

        /// <summary>
        /// Onboarding users get the menu button and no back button; all other users get back and no
        /// menu. Close, help and chat stay hidden and the cart shows.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }

        /// <summary>
        /// Runs on every tick but acts only when the timer is 0 and EShopHomeView is the current
        /// page; the retry action reruns LoadDataAsync, which empties CartId and reloads plans and
        /// cart count.
        /// </summary>
        void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "EShopHomeView")
            {
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(async () => await LoadDataAsync()));

            }
        }

        /// <summary>
        /// Order matters here: the blacklist state, shopping target and cart id are reset and the
        /// cached plans cleared before the base load, and the labels are filled before LoadPlans
        /// requests the plans again.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            HandleNavButtons();

            isBlackListed = false;
            BlackListedMessage = string.Empty;
            ShoppingViewModelName = "OrderSummaryView";
            // CartId is emptied on every load, before ViewCart in LoadPlans reads the cart and its
            // line count.
            _eshopManager.CartId = string.Empty;
            EShopServiceManager.ClearCachedPlans();
            await base.LoadDataAsync();
            loadLabels();
            // Each load starts on the postpaid tab, whatever tab was chosen before.
            IsPostPaid = true;
            await LoadPlans();
        }

        /// <summary>
        /// Copies strings from the current language into the bound properties; because it runs on
        /// every load, a language change made since the last visit is picked up.
        /// </summary>
        void loadLabels()
        {
            TitleView = _languageManager.Language.Title.eShopTitle;
            StandardPlanLabel = _languageManager.Language.Label.StandardPlanLabel;
            StandardPlanHelpTextLabel = _languageManager.Language.Label.StandardPlanHelpTextLabel;
            BYOPHeaderLabel = _languageManager.Language.Label.BYOPHeaderLabel;
            BYOPHelpLabel = _languageManager.Language.Label.BYOPHelpLabel;
            BYOPCardLabel1 = _languageManager.Language.Label.BYOPCardLabel1;
            BYOPCardLabel2 = _languageManager.Language.Label.BYOPCardLabel2;
            BYOPCardLabel3 = _languageManager.Language.Label.BYOPCardLabel3;
            SavedPlanLabel = _languageManager.Language.Label.EshopSavedPlansLabel;
            SavedPlanHelpLabel = _languageManager.Language.Label.SavedPlanHelpLabel;
            PostPaidButtonLabel = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
            PrePaidButtonLabel = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
            ViewAllButtonLabel = _languageManager.Language.BtnLabel.ViewAllButtonLabel;
            BuildNowButtonLabel = _languageManager.Language.BtnLabel.BuildNowButtonLabel;

            Cug = _languageManager.Language.Label.CUGLabel;
            Voice = _languageManager.Language.Label.Voice;
            Data = _languageManager.Language.Label.Data;
        }

        #region Command
        public RelayCommand ViewAllPlansCommand { get; private set; }
        RelayCommand CreateViewAllPlansCommand()
        {
            return new RelayCommand(() =>
            {
                // Ignored while another command runs or while the user is blacklisted; the active
                // tab decides which list EShopPlansView will load.
                if (IsBusy || isBlackListed)
                    return;

                IsBusy = true;
                _eshopManager.SelectedViewAllPlanType = IsPostPaid ? PlanType.PostPaid : PlanType.PrePaid;
                NavigateTo("EShopPlansView");

                IsBusy = false;
            });
        }

        public RelayCommand ViewAllSavedPlansCommand { get; private set; }
        RelayCommand CreateViewAllSavedPlansCommand()
        {
            return new RelayCommand(() =>
            {
                // Unlike ViewAllPlansCommand, this command does not check the blacklist flag.
                if (IsBusy)
                    return;

                IsBusy = true;
                _eshopManager.SelectedViewAllPlanType = PlanType.Saved;
                NavigateTo("EShopPlansView");

                IsBusy = false;
            });
        }

        public RelayCommand<PlanViewModel> SelectPlanCommand { get; private set; }
        RelayCommand<PlanViewModel> HandleSelectPlanCommand()
        {
            return new RelayCommand<PlanViewModel>((plan) =>
            {
                if (IsBusy)
                    return;

                // SelectedPlan is stored before navigating so the target screen can read it.
                // Prepaid plans go straight into the cart and on to number selection, saved plans
                // open the BYOP selection screen, and any other type opens EShopSelectPlan.
                IsBusy = true;
                _eshopManager.SelectedPlan = plan;
                if (plan.PlanType == PlanType.PrePaid)
                {
                    _eshopManager.AddPlanToCart(plan.ConvertFromViewModel());
                    NavigateTo("ChooseNumbersView");
                }
                else if (plan.PlanType == PlanType.Saved)
                    NavigateTo("BYOPSelectPlanView");
                else
                    NavigateTo("EShopSelectPlan");
                IsBusy = false;
            });
        }

        public RelayCommand<PlanViewModel> CreatePlanCommand { get; private set; }
        RelayCommand<PlanViewModel> HandleCreatePlanCommand()
        {
            return new RelayCommand<PlanViewModel>((plan) =>
            {
                // A blacklisted user gets the stored RequestError text as a warning instead of
                // navigation.
                if (isBlackListed)
                {
                    ErrorShowWarningMessage(BlackListedMessage, null);
                    return;
                }
                if (IsBusy || isBlackListed)
                    return;
                IsBusy = true;
                _eshopManager.SelectedPlan = plan;
                // The selected plan is passed through the manager, and the navigation parameters
                // carry EShopHomeView as PageFrom.
                NavigateTo("CreatePlanView", new CreatePlanNavParams() { PageFrom = "EShopHomeView" }, NavigationStackMode.NORMAL);
                IsBusy = false;
            });
        }

        public RelayCommand PostPaidCommand { get; private set; }
        RelayCommand HandlePostPaidCommand()
        {
            return new RelayCommand(() =>
            {
                // Records the tab on the manager so a later "view all" and EShopPlansView match
                // it; the change notification makes bindings refresh the postpaid list, and a null
                // list shows a generic error alert instead.
                IsPostPaid = true;
                _eshopManager.SelectedViewAllPlanType = PlanType.PostPaid;
                if (PostPaidPlans != null)
                {
                    RaisePropertyChanged(nameof(PostPaidPlans));
                }
                else
                {
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                }
            });
        }

        public RelayCommand PrePaidCommand { get; private set; }
        RelayCommand HandlePrePaidCommand()
        {
            return new RelayCommand(() =>
            {
                // Mirrors PostPaidCommand for the prepaid list and clears IsPostPaid.
                IsPostPaid = false;
                _eshopManager.SelectedViewAllPlanType = PlanType.PrePaid;
                if (PrePaidPlans != null)
                {
                    RaisePropertyChanged(nameof(PrePaidPlans));
                }
                else
                {
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                }
            });
        }
        #endregion

        /// <summary>
        /// The three plan requests run one after another, and each assignment replaces its bound
        /// collection. A RequestError from any step, including ViewCart, marks the user
        /// blacklisted, clears ShoppingViewModelName and alerts its message. Any other exception
        /// shows a generic error. In both cases the remaining steps are skipped, so a failure on
        /// saved plans leaves CartCount at its previous value.
        /// </summary>
        async Task LoadPlans()
        {
            try
            {
                IsLoading = true;

                PrePaidPlans = await EShopServiceManager.GetStandardPrepaidPaidPlans();
                PostPaidPlans = await EShopServiceManager.GetStandardPostPaidPlans();
                SavedPlans = await EShopServiceManager.GetSavedPlans();
                if (SavedPlans != null)
                {
                    // Notifies SavedPlans again, on top of the notification Set gives in the
                    // setter.
                    RaisePropertyChanged<FastObservableCollection<PlanViewModel>>(() => SavedPlans);
                    IsSavedPlanCount = SavedPlans.Count > 0 ? true : false;
                }
                else
                {
                    IsSavedPlanCount = false;
                }
                // CartCount is read from the manager only after ViewCart has completed.
                await _eshopManager.ViewCart();
                CartCount = _eshopManager.CartLinesCount;
            }
            catch (RequestError ex)
            {
                isBlackListed = true;
                ShoppingViewModelName = string.Empty;
                BlackListedMessage = ex.Message;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception)
            {
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                // Runs on success and on failure alike: it ends the loading state and re-raises
                // CartCount so the cart badge reflects whatever value it now holds.
                IsLoading = false;
                RaisePropertyChanged<int>(() => CartCount);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
