/*
 * View model for the saved-card management screen. The constructor fills in colours, an empty card
 * collection, the commands and the localized button labels. LoadDataAsync sets the title and picks
 * the balance-section header from the selected number's subscription type, then pushes an
 * analytics view event before the base load runs. Credit-balance selection and the info popup
 * reach the view only through MvvmLight Messenger string tokens from MessengerKeys, so the view
 * must register for those tokens to react.
 */
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using System;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ManageGenericSavedCardViewModel : Base.Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Every command and label is assigned here, so bindings never see a null command. The
        /// labels are read from _languageManager once, at construction, so a later language change
        /// is not reflected unless these properties are reassigned.
        /// </summary>
        public ManageGenericSavedCardViewModel() : base()
        {
            IsToHideBackButton = true;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#ED1C24";
            // The list starts empty. ISListEmpty is set to false below, so the empty state is not
            // shown until something sets it to true.
            SavedCardsList = new FastObservableCollection<Selfcare.DAL.Models.cards>();
            SubscribeCommand = CreateSubscribeCommand();
            ISListEmpty = false;
            IsToHideBackButton = true;
            IsToShowCreditBalanceSection = true;
            CancelTitle = _languageManager.Language.BtnLabel.Cancel;
            ProceedTitle = _languageManager.Language.BtnLabel.Proceed;
            GoToInfoPopupCommand = CreateGoToInfoPopupCommand();
            CreditDebitLabel = _languageManager.Language.Label.CreditDebit;
        }

        public RelayCommand SubscribeCommand { get; private set; }

        public FastObservableCollection<Selfcare.DAL.Models.cards> SavedCardsList { get; set; }

        public bool isDeleteCard = false;


        private bool _useCreditBalanceChecked;
        public bool UseCreditBalanceChecked
        {
            get { return _useCreditBalanceChecked; }
            // Set raises PropertyChanged only when the value actually changes.
            set { Set(() => UseCreditBalanceChecked, ref _useCreditBalanceChecked, value); }
        }

        protected bool _isToShowCreditBalanceSection;
        public bool IsToShowCreditBalanceSection
        {
            get { return _isToShowCreditBalanceSection; }
            set { Set(() => IsToShowCreditBalanceSection, ref _isToShowCreditBalanceSection, value); }
        }

        private Selfcare.DAL.Models.GenericPaymentCardDetails _genericPaymentCardsResponse;
        public Selfcare.DAL.Models.GenericPaymentCardDetails GenericPaymentCardsResponse
        {
            get { return _genericPaymentCardsResponse; }
            set { Set(() => GenericPaymentCardsResponse, ref _genericPaymentCardsResponse, value); }
        }

        protected string _proceedTitle;
        public string ProceedTitle
        {
            get { return _proceedTitle; }
            set { Set(() => ProceedTitle, ref _proceedTitle, value); }
        }

        protected string _cancelTitle;
        public string CancelTitle
        {
            get { return _cancelTitle; }
            set { Set(() => CancelTitle, ref _cancelTitle, value); }
        }

        private string _creditDebitLabel;
        public string CreditDebitLabel
        {
            get { return _creditDebitLabel; }
            set { Set(() => CreditDebitLabel, ref _creditDebitLabel, value); }
        }
        private string _balanceSectionHeaderLabel;
        public string BalanceSectionHeaderLabel
        {
            get { return _balanceSectionHeaderLabel; }
            set { Set(() => BalanceSectionHeaderLabel, ref _balanceSectionHeaderLabel, value); }
        }


        private bool _isListEmpty;
        public bool ISListEmpty
        {
            get { return _isListEmpty; }
            set { Set(() => ISListEmpty, ref _isListEmpty, value); }
        }

        #region messenger keys
        /// <summary>
        /// Tokens for Messenger.Default.Send. The payload sent with them is the plain string
        /// "reload", so a receiver must register for string messages with the same token.
        /// </summary>
        public static class MessengerKeys
        {
            public const string ReloadTableView = "ReloadTableView";
            public const string ShowInfoPopup = "ShowInfoPopup";
        }
        #endregion
        /// <summary>
        /// The flag is assigned before the message goes out, so a receiver that reloads the table
        /// on ReloadTableView already reads the new UseCreditBalanceChecked value.
        /// </summary>
        public void SelectCreditBalance(bool isSelected)
        {
            UseCreditBalanceChecked = isSelected;
            Messenger.Default.Send("reload", MessengerKeys.ReloadTableView);
        }
        /// <summary>
        /// Only sends the ShowInfoPopup token; opening the popup is left to whatever view
        /// registered for it.
        /// </summary>
        public void ShowInfoPopup()
        {
            Messenger.Default.Send("reload", MessengerKeys.ShowInfoPopup);
        }

        public RelayCommand GoToInfoPopupCommand { get; private set; }

        /// <summary>
        /// Bound as the popup's button action; it only closes the dialog opened through djv and
        /// changes no state on this view model.
        /// </summary>
        private RelayCommand CreateGoToInfoPopupCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }


        #region overrides
        /// <summary>
        /// Sets the title first, then the header. PREPAID and PREPAID_DIGITAL get the upper-cased
        /// CreditBalance label, and POSTPAID and POSTPAID_DIGITAL get PayLater. Any other
        /// subscription type leaves BalanceSectionHeaderLabel at its previous value, which is null
        /// on first load.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            TitleView = _languageManager.Language.Title.ManageSavedCardsTitle;
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID
                 || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL)
            {
                BalanceSectionHeaderLabel = _languageManager.Language.Label.CreditBalance.ToUpper();
            }
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID
                 || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL)
            {
                BalanceSectionHeaderLabel = _languageManager.Language.Label.PayLater.ToUpper();
            }
            // The null-conditional call means no analytics event is pushed when the service is
            // absent, and loading still continues.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.PAYMENT_CARDS);
            
            // The base load runs last, after the labels and the analytics event.
            await base.LoadDataAsync();
        }
        #endregion

        #region method
        public async Task DoNavigation()
        {

        }

        public void ShowAlertForSubscribePromotion(PaymentTokenData tokenData)
        {
        }

        #endregion
        #region commands
        /// <summary>
        /// Globals.NSBannerNavigation is cleared before GoBack, so the flag is already false when
        /// the previous page appears.
        /// </summary>
        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand(async () =>
            {

            });
        }
        #endregion
    }
}
