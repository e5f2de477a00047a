/*
 * Drives the bill-payment screen: it loads labels, asks PaymentManager for the selected number's
 * balance, and turns that balance into the total outstanding and minimum payment texts the view
 * binds to. The constructor calls LoadLabels once. LoadDataAsync calls it again and then runs
 * GetTotalOutstanding, unless a QPDetailsResponse has been assigned. In that case the screen shows
 * a recharge-with-number layout instead, and no balance is fetched. Views learn that data is
 * ready, or that bill history was tapped, through bool messages sent on the Messenger with the
 * InvoiceMessengerKeys tokens.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Extensions;
using Selfcare.BL.EntityManager;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASInvoicesViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger tokens shared with listeners. PageDataLoaded is sent at the end of a
        /// GetTotalOutstanding run that does not throw, and BillHistoryClick is sent just before
        /// navigating to the bill history page.
        /// </summary>
        public static class InvoiceMessengerKeys
        {
            public const string PageDataLoaded = "PageDataLoaded";
            public const string BillHistoryClick = "BillHistoryClick";
        }

        protected FastObservableCollection<Matrixx20BillsHistoryResponse> _invoicesCollection;
        public FastObservableCollection<Matrixx20BillsHistoryResponse> InvoicesCollection
        {
            get
            {
                return _invoicesCollection;
            }
            set => Set(() => InvoicesCollection, ref _invoicesCollection, value);
        }

        protected Matrixx20BillsHistoryResponse _currentUnpaidInvoice;
        public Matrixx20BillsHistoryResponse CurrentUnpaidInvoice
        {
            get
            {
                return _currentUnpaidInvoice;
            }
            set => Set(() => CurrentUnpaidInvoice, ref _currentUnpaidInvoice, value);
        }

        protected string _amountText;
        public string AmountText
        {
            get => _amountText;
            set => Set(() => AmountText, ref _amountText, value);
        }

        protected string _totalOutstandingText;
        public string TotalOutstandingText
        {
            get => _totalOutstandingText;
            set => Set(() => TotalOutstandingText, ref _totalOutstandingText, value);
        }
        protected string _totalOutstandingValueDisplay;
        public string TotalOutstandingValueDisplay
        {
            get => _totalOutstandingValueDisplay;
            set => Set(() => TotalOutstandingValueDisplay, ref _totalOutstandingValueDisplay, value);
        }
        /// <summary>
        /// Setting this also rewrites TotalOutstandingValueDisplay, so the number and its text stay
        /// in step. A negative value is shown as an empty string rather than a formatted figure.
        /// </summary>
        protected double _totalOutstandingValue;
        public double TotalOutstandingValue
        {
            get => _totalOutstandingValue;
            set
            {
                Set(() => TotalOutstandingValue, ref _totalOutstandingValue, value);
                TotalOutstandingValueDisplay = value < 0 ? string.Empty : value.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
            }
        }
        /// <summary>
        /// Like TotalOutstandingValue, this writes MinimumPaymentValueText (negative becomes
        /// empty). GetTotalOutstanding then overwrites that text straight away with a
        /// currency-wrapped version.
        /// </summary>
        protected double _totalMinimumPayValue;
        public double TotalMinimumPayValue
        {
            get => _totalMinimumPayValue;
            set
            {
                Set(() => TotalMinimumPayValue, ref _totalMinimumPayValue, value);
                MinimumPaymentValueText = value < 0 ? string.Empty : value.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
            }
        }

        protected string _currentOutstandingValue;
        public string CurrentOutstandingValue
        {
            get
            {
                return _currentOutstandingValue;
            }
            set => Set(() => CurrentOutstandingValue, ref _currentOutstandingValue, value);
        }

        protected string _MinimumPaymentValueText;
        public string MinimumPaymentValueText
        {
            get
            {
                return _MinimumPaymentValueText;
            }
            set => Set(() => MinimumPaymentValueText, ref _MinimumPaymentValueText, value);
        }

        protected string _MinimumPaymentValue;
        public string MinimumPaymentValue
        {
            get
            {
                return _MinimumPaymentValue;
            }
            set => Set(() => MinimumPaymentValue, ref _MinimumPaymentValue, value);
        }

        private string _buttonLabel;
        public string ButtonLabel
        {
            get { return _buttonLabel; }
            set => Set(() => ButtonLabel, ref _buttonLabel, value);
        }
        private string _direcDbMsg;
        public string DirecDbMsg
        {
            get { return _direcDbMsg; }
            set => Set(() => DirecDbMsg, ref _direcDbMsg, value);
        }

        private bool _isToShowDirectDebitSection;
        public bool IsToShowDirectDebitSection
        {
            get { return _isToShowDirectDebitSection; }
            set => Set(() => IsToShowDirectDebitSection, ref _isToShowDirectDebitSection, value);
        }



        private int _qpProgressBarProgress;
        public int QPProgressBarProgress
        {
            get { return _qpProgressBarProgress; }
            set => Set(() => QPProgressBarProgress, ref _qpProgressBarProgress, value);
        }
        private bool _isToShowQPRechargeWithNumberLayout;
        public bool IsToShowQPRechargeWithNumberLayout
        {
            get { return _isToShowQPRechargeWithNumberLayout; }
            set => Set(() => IsToShowQPRechargeWithNumberLayout, ref _isToShowQPRechargeWithNumberLayout, value);
        }


        protected string _qpRechargeWithNumberRechargingText;
        public string QPRechargeWithNumberRechargingText
        {
            get => _qpRechargeWithNumberRechargingText;
            set => Set(() => QPRechargeWithNumberRechargingText, ref _qpRechargeWithNumberRechargingText, value);
        }

        protected string _qpRechargeWithNumberText;
        public string QPRechargeWithNumberText
        {
            get => _qpRechargeWithNumberText;
            set => Set(() => QPRechargeWithNumberText, ref _qpRechargeWithNumberText, value);
        }
        protected string _qpRechargeWithNumberChangeBtn;
        public string QPRechargeWithNumberChangeBtn
        {
            get => _qpRechargeWithNumberChangeBtn;
            set => Set(() => QPRechargeWithNumberChangeBtn, ref _qpRechargeWithNumberChangeBtn, value);
        }
        protected SubscriptionType _qpSegementType;
        public SubscriptionType QPSegementType
        {
            get => _qpSegementType;
            set => Set(() => QPSegementType, ref _qpSegementType, value);
        }
        protected QPSelectedOptionDetails _qpDetailsResponse;
        public QPSelectedOptionDetails QPDetailsResponse
        {
            get => _qpDetailsResponse;
            set => Set(() => QPDetailsResponse, ref _qpDetailsResponse, value);
        }

        protected OoFormattedText _minimumPaymentLabelText;
        public OoFormattedText MinimumPaymentLabelText
        {
            get => _minimumPaymentLabelText;
            set => Set(() => MinimumPaymentLabelText, ref _minimumPaymentLabelText, value);

        }

        protected string _accountBarredLabelText;
        public string AccountBarredLabelText
        {
            get { return _accountBarredLabelText; }
            set => Set(() => AccountBarredLabelText, ref _accountBarredLabelText, value);

        }


        /// <summary>
        /// Any exception during setup is caught and ignored, so the view model is still created,
        /// possibly with the command or labels unset. QPDetailsResponse is still null here, so this
        /// first LoadLabels always hides the recharge-with-number layout.
        /// </summary>
        public ASInvoicesViewModel()
        {
            try
            {
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                InvoicesCollection = new FastObservableCollection<Matrixx20BillsHistoryResponse>();
                BillHistoryClickCommand = CreateBillHistoryClickCommand();
                LoadLabels();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Safe to call repeatedly, and LoadDataAsync calls it again. That second call is what
        /// picks up a QPDetailsResponse assigned after construction and switches the layout on.
        /// </summary>
        public void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.BillPayment;
            ButtonLabel = _languageManager.Language.BtnLabel.Proceed.ToUpper();
            DirecDbMsg = _languageManager.Language.Msg.DirectDebitIsEnableMsg;
            AccountBarredLabelText = _languageManager.Language.Label.BarredAccount;
            if (QPDetailsResponse != null)
            {
                IsToShowQPRechargeWithNumberLayout = true;
                QPRechargeWithNumberRechargingText = _languageManager.Language.Label.QPRechargeWithAccountNumberRechargingText;
                QPRechargeWithNumberChangeBtn = _languageManager.Language.BtnLabel.Change.ToUpper();
                QPRechargeWithNumberText = QPDetailsResponse.UserEnteredNumber;
                // Fixed progress value for the recharge-with-number flow's progress bar.
                QPProgressBarProgress = 66;
                // Clears the outstanding figure, because in this flow GetTotalOutstanding is
                // skipped and no balance belongs to the screen.
                TotalOutstandingValueDisplay = string.Empty;
            }
            else
            {
                IsToShowQPRechargeWithNumberLayout = false;
            }
            // A screen-view event is pushed on every call, including the one from the constructor.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.BILLPAYMENTPAGE);
        }

        /// <summary>
        /// Clears IsLoading on both the normal and the exception path, so a failure never leaves
        /// the loading indicator stuck on.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            try
            {
                IsLoading = true;
                LoadLabels();
                await base.LoadDataAsync();
                switch (UserManager.Instance.ActiveUser.Type)
                {
                    case UserType.ENTERPRISE:
                    case UserType.ENTERPRISE_FIXED:
                    case UserType.DATA_TELCO_ADMIN:
                    case UserType.VOICE_TELCO_ADMIN:
                    case UserType.TELCO_ADMIN:
                        IsToShowDirectDebitSection = false;
                        break;
                    default:
                        IsToShowDirectDebitSection = false;
                        break;
                }
                // The balance is fetched only for a logged-in user who is not in the
                // recharge-with-number flow.
                if (UserManager.Instance.HasActiveUser && QPDetailsResponse == null)
                {
                    await GetTotalOutstanding();
                }
                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Reads the selected number's Msisdn before the null check at the later if, so a missing
        /// selected number throws here and ends in the catch. A failed response shows a retry
        /// message but does not return. Any Result it carries is still used.
        /// </summary>
        public async Task GetTotalOutstanding()
        {
            try
            {
                IsLoading = true;
                var loadUnpaidInvoicesResponse = await PaymentManager.Matrixx20GetNumberDetails(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, string.Empty);
                if (!loadUnpaidInvoicesResponse.HasSuccess)
                {
                    ShowRetryMessage(loadUnpaidInvoicesResponse.ErrorMessage);
                }
                if (loadUnpaidInvoicesResponse.Result != null)
                {
                    // Values are copied only when the selected number has a non-empty Msisdn.
                    // Otherwise the previous texts stay as they were, while PageDataLoaded is
                    // still sent.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber() != null &&
                      !string.IsNullOrEmpty(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn))
                    {
                        TotalMinimumPayValue = loadUnpaidInvoicesResponse.Result.data.minimumPayment;
                        // The currency template is chosen per platform: iOS uses
                        // OmrSymbolWithValueForiOS and every other platform uses
                        // OmrSymbolWithValue. The amount goes in as the three-decimal string of
                        // TotalMinimumPayValue.
                        MinimumPaymentValueText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, TotalMinimumPayValue.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                        // The sentence is hard-coded in two languages and picked by
                        // SettingsManager.IsLTR rather than read from _languageManager. The
                        // formatted amount is appended after the colon.
                        string minimumPaymentText = SettingsManager.IsLTR ? string.Format("Please pay the minimum due amount to reconnect: {0}", MinimumPaymentValueText) : string.Format("يرجى دفع الحد الأدنى للفاتورة لاسترجاع الخدمة: {0}", MinimumPaymentValueText);
                        // The base text is drawn in black. The span list holds one entry whose
                        // Text equals the amount, so that part is styled separately: semi-bold, a
                        // distinct color, size 15 and not clickable.
                        MinimumPaymentLabelText = new OoFormattedText(minimumPaymentText, null, "#000000", false, false, false, new List<FormattedText>()
											{ new FormattedText ()
											    {
                                                    Text = MinimumPaymentValueText,
                                                    FontFamily = FontFamily.RubikSemiBold,
                                                    Color = "#ED1C24",
                                                    FontSize = 15,
                                                    Isclickable = false
												 }
											},
                                        FontStyleEnum.NotoSansBold,
                                        false);
                        // When the payment starts from the mini-bill section, the amount carried
                        // in Globals replaces the response total. For example, with a response
                        // totalAmount of 20 and a mini-bill amount of 5, TotalOutstandingValue
                        // becomes 5 while CurrentOutstandingValue below still shows 20.
                        if (Globals.IsPayingBillFromMibillSection)
                        {
                            TotalOutstandingValue = Globals.BilledORUnBilledAmountFromMibillSection;
                        }
                        else
                        {
                            TotalOutstandingValue = loadUnpaidInvoicesResponse.Result.data.totalAmount;
                        }
                        CurrentOutstandingValue = string.Format(_languageManager.Language.Unit.OmrSymbolWithValue, loadUnpaidInvoicesResponse.Result.data.totalAmount.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                    }
                }
                IsLoading = false;
                // Sent even when the response reported failure, as long as nothing threw.
                // Listeners should read the properties rather than assume success.
                Messenger.Default.Send(true, InvoiceMessengerKeys.PageDataLoaded);
            }
            catch (Exception)
            {
                // On an exception no PageDataLoaded message is sent and the fields keep whatever
                // values they had reached.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Opens DirectDebitView; nothing in this class calls it.
        /// </summary>
        public void navigateToAutodabit()
        {
            NativeOrMvvmNavigateTo("DirectDebitView");
        }


        public RelayCommand BillHistoryClickCommand { get; private set; }

        /// <summary>
        /// Sends the BillHistoryClick message before navigating, so listeners react before the
        /// history page is pushed.
        /// </summary>
        private RelayCommand CreateBillHistoryClickCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send(true, InvoiceMessengerKeys.BillHistoryClick);
                NavigateTo("ASBillHistoryView", NavigationStackMode.NORMAL);
                return;
            });
        }
    }

}
