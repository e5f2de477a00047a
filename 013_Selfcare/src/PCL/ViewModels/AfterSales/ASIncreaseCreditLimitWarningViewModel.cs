/*
 * Backs a screen that shows a new credit limit amount with explanatory labels, a pay-deposit
 * action and links to book an appointment or find a store. The constructor sets only fixed visuals
 * and the four commands. LoadDataAsync fills every text from _languageManager after the base load
 * has finished. The amount is read from
 * ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue, so that value must be set before
 * this screen loads. Two commands set IsLoading and navigate with history, one opens a payment
 * dialog, and the documents command returns without doing anything.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASIncreaseCreditLimitWarningViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Protected Props
        /// <summary>
        /// Each backing field is written only through its property setter, which calls Set with the
        /// property expression so a bound view is notified of the change.
        /// </summary>
        protected string _creditImageName;
        protected string _creditLimitText;
        protected string _creditLimitPriceText;
        protected string _firstDescriptionText;
        protected string _secondDescriptionText;
        protected string _payDepositButtonText;
        protected string _orSeparatorText;
        /// <summary>
        /// These two fields are OoFormattedText rather than string because LoadDataAsync builds
        /// them with a color and a font style in addition to the label text.
        /// </summary>
        protected OoFormattedText _thirdDescriptionText;
        protected string _bookAppointmentText;
        protected OoFormattedText _seeNearStoreText;
        protected string _topBackgroundColor;
        protected string _creditLimitTextColor;
        protected string _creditLimitPriceTextColor;
        protected string _firstDescripitionTextColor;
        protected string _secondDescripitionTextColor;
        protected string _thirdDescripitionTextColor;
        protected string _bookAppointmentTextColor;
        protected string _seeNearStoreTextColor;
        #endregion

        #region Public Props
        public string CreditImageName
        {
            get { return _creditImageName; }
            set { Set(() => CreditImageName, ref _creditImageName, value); }
        }

        public string CreditLimitText
        {
            get { return _creditLimitText; }
            set { Set(() => CreditLimitText, ref _creditLimitText, value); }
        }

        public string CreditLimitPriceText
        {
            get { return _creditLimitPriceText; }
            set { Set(() => CreditLimitPriceText, ref _creditLimitPriceText, value); }
        }

        public string FirstDescriptionText
        {
            get { return _firstDescriptionText; }
            set { Set(() => FirstDescriptionText, ref _firstDescriptionText, value); }
        }

        public string SecondDescriptionText
        {
            get { return _secondDescriptionText; }
            set { Set(() => SecondDescriptionText, ref _secondDescriptionText, value); }
        }

        public string PayDepositButtonText
        {
            get { return _payDepositButtonText; }
            set { Set(() => PayDepositButtonText, ref _payDepositButtonText, value); }
        }

        public string OrSeparatorText
        {
            get { return _orSeparatorText; }
            set { Set(() => OrSeparatorText, ref _orSeparatorText, value); }
        }

        public OoFormattedText ThirdDescriptionText
        {
            get { return _thirdDescriptionText; }
            set { Set(() => ThirdDescriptionText, ref _thirdDescriptionText, value); }
        }

        public string BookAppointmentText
        {
            get { return _bookAppointmentText; }
            set { Set(() => BookAppointmentText, ref _bookAppointmentText, value); }
        }

        public OoFormattedText SeeNearStoreText
        {
            get { return _seeNearStoreText; }
            set { Set(() => SeeNearStoreText, ref _seeNearStoreText, value); }
        }

        public string TopBackgroundColor
        {
            get { return _topBackgroundColor; }
            set { Set(() => TopBackgroundColor, ref _topBackgroundColor, value); }
        }

        public string CreditLimitTextColor
        {
            get { return _creditLimitTextColor; }
            set { Set(() => CreditLimitTextColor, ref _creditLimitTextColor, value); }
        }

        public string CreditLimitPriceTextColor
        {
            get { return _creditLimitPriceTextColor; }
            set { Set(() => CreditLimitPriceTextColor, ref _creditLimitPriceTextColor, value); }
        }

        public string FirstDescripitionTextColor
        {
            get { return _firstDescripitionTextColor; }
            set { Set(() => FirstDescripitionTextColor, ref _firstDescripitionTextColor, value); }
        }

        public string SecondDescripitionTextColor
        {
            get { return _secondDescripitionTextColor; }
            set { Set(() => SecondDescripitionTextColor, ref _secondDescripitionTextColor, value); }
        }

        public string ThirdDescripitionTextColor
        {
            get { return _thirdDescripitionTextColor; }
            set { Set(() => ThirdDescripitionTextColor, ref _thirdDescripitionTextColor, value); }
        }

        public string BookAppointmentTextColor
        {
            get { return _bookAppointmentTextColor; }
            set { Set(() => BookAppointmentTextColor, ref _bookAppointmentTextColor, value); }
        }

        public string SeeNearStoreTextColor
        {
            get { return _seeNearStoreTextColor; }
            set { Set(() => SeeNearStoreTextColor, ref _seeNearStoreTextColor, value); }
        }
        #endregion
        /// <summary>
        /// Text properties are not assigned here, so every label stays null until LoadDataAsync
        /// runs; only the image, the colors and the commands are fixed at construction.
        /// </summary>
        public ASIncreaseCreditLimitWarningViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            CreditImageName = PclImages.CreditLimitCard_Icon;
            TopBackgroundColor = "#F2F2F2";
            BackgroundColor = "#FFFFFF";
            CreditLimitTextColor = "#000000";
            CreditLimitPriceTextColor = "#000000";
            FirstDescripitionTextColor = "#000000";
            SecondDescripitionTextColor = "#000000";
            ThirdDescripitionTextColor = "#000000";

            // The appointment label is the one colored text; the same hex value is passed as the
            // color of ThirdDescriptionText in LoadDataAsync, so change both together to keep them
            // matching.
            BookAppointmentTextColor = "#ED1C24";
            SeeNearStoreTextColor = "#000000";

            // Commands are built once and exposed through private setters, so the view binds to
            // the same instances for the life of this view model.
            NavigateToPayDeposit = CreateNavigateToPayDeposit();
            NavigateToYourDocuments = CreateNavigateToYourDocuments();
            NavigateToBookAppointment = CreateNavigateToBookAppointment();
            NavigateToStoreLocator = CreateNavigateToStoreLocator();

        }

        #region Public Methods

        /// <summary>
        /// Texts are assigned only after base.LoadDataAsync completes, and IsLoading is set true
        /// before that await and false after the last text.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.AfterSales.IncreaseCreditLimitTitle;
            CreditLimitText = _languageManager.Language.Label.CreditLimit.ToUpper();
            // On iOS the iOS-specific currency format is used and elsewhere the general one. The
            // value is cast to int first, so a fractional limit is cut toward zero, for example
            // 150.75 is formatted as 150.
            CreditLimitPriceText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, (int)ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue);
            FirstDescriptionText = _languageManager.Language.Label.IncreaseCreditLimitDepositRequired;
            SecondDescriptionText = _languageManager.Language.Label.IncreaseCreditLimitDepositRefunded;
            PayDepositButtonText = _languageManager.Language.BtnLabel.PayDeposit;
            OrSeparatorText = _languageManager.Language.Label.Or.ToUpper();
            // Passes the full label, a second label, the red value also used for
            // BookAppointmentTextColor and FontStyleEnum.NotoSansBold. SeeNearStoreText below uses
            // null for the second label and black instead.
            ThirdDescriptionText = new OoFormattedText(_languageManager.Language.Label.IncreaseCreditYourDocuments,
                _languageManager.Language.Label.IncreaseCreditYourDocumentsFormattedText, "#ED1C24", true, false, false, null, FontStyleEnum.NotoSansBold, false);
            BookAppointmentText = _languageManager.Language.Label.BookStoreAppointment.ToUpper();
            SeeNearStoreText = new OoFormattedText(_languageManager.Language.Label.SeeTheNearStore, null, "#000000", true, false, false, null, FontStyleEnum.NotoSansBold, false);
            IsLoading = false;
        }

        #endregion

        #region Commands

        // NavigateToPayDeposit
        public RelayCommand NavigateToPayDeposit { get; private set; }

        private RelayCommand CreateNavigateToPayDeposit()
        {
            return new RelayCommand(() =>
            {
                // Opens the payment dialog in place, with no navigation and without changing
                // IsLoading.
                PaymentDialogs.ShowPaySecurityDepositDialog();
                return;
            });
        }

        // NavigateToYourDocuments
        public RelayCommand NavigateToYourDocuments { get; private set; }

        private RelayCommand CreateNavigateToYourDocuments()
        {
            return new RelayCommand(() =>
            {
                return;
            });
        }

        // NavigateToBookAppointment
        public RelayCommand NavigateToBookAppointment { get; private set; }

        private RelayCommand CreateNavigateToBookAppointment()
        {
            return new RelayCommand(() =>
            {
                // IsLoading is set before leaving this screen and is not cleared by this command.
                IsLoading = true;
                // The view key is sent on the "NextPageKey" token before navigating, so any
                // receiver registered for that token gets it ahead of the navigation call.
                Messenger.Default.Send("ASMyAccountView", "NextPageKey");
                NativeOrMvvmNavigationWithHistory("ASBookStoreAppointmentView");
                return;
            });
        }

        // NavigateToStoreLocator
        public RelayCommand NavigateToStoreLocator { get; private set; }

        private RelayCommand CreateNavigateToStoreLocator()
        {
            return new RelayCommand(() =>
            {
                // Unlike the appointment command, no messenger key is sent before this navigation.
                IsLoading = true;
                NativeOrMvvmNavigationWithHistory("ASNearbyStoresView");
                return;
            });
        }
        #endregion
    }
}
