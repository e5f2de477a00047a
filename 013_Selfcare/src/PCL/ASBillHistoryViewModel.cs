/*
 * Drives the postpaid billing-history screen. It fills localized labels, loads the outstanding
 * total and past bills for the selected number, manages e-bill settings and starts saved-card
 * payment for terminated accounts. LoadDataAsync runs the base load first. Then, only when a user
 * is active, it fetches the outstanding total, the invoices and the terminated-account details, in
 * that order. Results land in bindable properties, and the TotalOutstandingValue and
 * IsEbillEnabled setters also recompute the display and visibility properties that depend on them.
 * Outcomes the view must react to are sent through the default Messenger with the tokens in
 * BillHistoryMessengerKeys.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace Selfcare.PCL
{
    public class ASBillHistoryViewModel : BaseSideMenuViewModel
    {
        /// <summary>
        /// Tokens passed as the second argument to Messenger.Default.Send. A recipient only
        /// receives a message when it registered with the same token string, so changing a value
        /// cuts off every recipient still using the old one.
        /// </summary>
        public static class BillHistoryMessengerKeys
        {
            /// <summary>
            /// Sent with the localized success text after SetBillAttribute gets a true result.
            /// </summary>
            public const string SuccessSetAttributes = "SuccessSetAttributes";
            /// <summary>
            /// Sent with the TerminatedAccounts list, not the whole response, by
            /// GoTerminatedAccountCommand.
            /// </summary>
            public const string TerminatedAccountSuccessResponse = "TerminatedAccountSuccessResponse";
        }

        #region IBindableProperties

        protected string _prepaidCreditBackgroundButtonColor;

        private string _creditTitle;

        private string _creditValueDisplay;

        private string _rechargeButtonText;

        private string _rechargeButtonTextColor;

        /// <summary>
        /// Created in the constructor and refilled by GetInvoicesAsync through Reset rather than by
        /// assigning a new collection.
        /// </summary>
        protected FastObservableCollection<Matrixx20BillsHistoryResponse> _invoicesCollection;

        protected string _totalOutstandingValueDisplay;

        protected string _currentOutstandingValue;

        /// <summary>
        /// Raw amount behind TotalOutstandingValueDisplay and CurrentOutstandingValue; assign it
        /// through the property so those strings and the pay-button state are recomputed.
        /// </summary>
        protected double _totalOutstandingValue;

        private bool _hasMinimumPayAmount;

        protected string _pageTransparentBackgroundColor;

        private bool _isEbillEnabled;

        private string _manageDirectDbTitle;

        private string _manageDirectDbMsg;

        private string _manageDirectDbTxt;

        private string _receiveInvoiceTitle;

        private string _currentEmailTitle;

        private string _changeEmailText;

        private string _changeEmailTextColor;

        private string _currentEmailId;

        private bool _sectionDirectDebitVisibility;
        private bool _sectionEbillSwitchVisibility;
        private bool _sectionCurrentEmailVisibility;
        private bool _sectionChangeEmailVisibility;

        /// <summary>
        /// Email typed by the user; SetBillAttribute sends it whenever operation is not 0.
        /// </summary>
        private string _userEnteredEmaildId;

        /// <summary>
        /// Set to true by DataAccessAsync and to false by CloseDirectDbMsg.
        /// </summary>
        private bool _isDirecDebitEnabled;

        private string _direcDbMsg;

        private string _invalidEmailErroMsg;

        private string _btnUpdateEmailTxt;

        /// <summary>
        /// Computed once in DataAccessAsync from the active user's type.
        /// </summary>
        private bool _isToShowDirectDebitSection;

        public string PrepaidCreditBackgroundColor
        {
            get => _prepaidCreditBackgroundButtonColor;
            // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
            // from the current one; every property in this region uses the same pattern.
            set => Set(() => PrepaidCreditBackgroundColor, ref _prepaidCreditBackgroundButtonColor, value);
        }

        public string CreditTitle
        {
            get => _creditTitle;
            set => Set(() => CreditTitle, ref _creditTitle, value);
        }

        public string CreditValueDisplay
        {
            get => _creditValueDisplay;
            set => Set(() => CreditValueDisplay, ref _creditValueDisplay, value);
        }

        public string RechargeButtonText
        {
            get => _rechargeButtonText;
            set => Set(() => RechargeButtonText, ref _rechargeButtonText, value);
        }

        public string RechargeButtonTextColor
        {
            get => _rechargeButtonTextColor;
            set => Set(() => RechargeButtonTextColor, ref _rechargeButtonTextColor, value);
        }

        public FastObservableCollection<Matrixx20BillsHistoryResponse> InvoicesCollection
        {
            get => _invoicesCollection;
            set => Set(() => InvoicesCollection, ref _invoicesCollection, value);
        }

        public string TotalOutstandingValueDisplay
        {
            get => _totalOutstandingValueDisplay;
            set => Set(() => TotalOutstandingValueDisplay, ref _totalOutstandingValueDisplay, value);
        }

        public string CurrentOutstandingValue
        {
            get => _currentOutstandingValue;
            set => Set(() => CurrentOutstandingValue, ref _currentOutstandingValue, value);
        }

        public double TotalOutstandingValue
        {
            get => _totalOutstandingValue;
            // Besides storing the amount, derives four more values: the formatted amount, the same
            // amount inserted into the localized currency pattern, whether there is anything to
            // pay, and the pay-button text color. Example: 0 gives HasMinimumPayAmount false and
            // #D8D8D8, while 4.2 gives true and #FFFFFF; negative amounts count as nothing to pay.
            set
            {
                Set(() => TotalOutstandingValue, ref _totalOutstandingValue, value);
                TotalOutstandingValueDisplay = value.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);
                // iOS and other platforms use different localized currency patterns; the formatted
                // amount fills the pattern's placeholder.
                CurrentOutstandingValue = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, value.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
                HasMinimumPayAmount = value > 0;
                RechargeButtonTextColor = HasMinimumPayAmount ? "#FFFFFF" : "#D8D8D8";
            }
        }

        public bool HasMinimumPayAmount
        {
            get => _hasMinimumPayAmount;
            set => Set(() => HasMinimumPayAmount, ref _hasMinimumPayAmount, value);
        }

        public string PageTransparentBackgroundColor
        {
            get => _pageTransparentBackgroundColor;
            set => Set(() => PageTransparentBackgroundColor, ref _pageTransparentBackgroundColor, value);
        }

        public bool IsEbillEnabled
        {
            get => _isEbillEnabled;
            // The e-bill switch section is shown in both states and the change-email section is
            // hidden in both. Only the current-email section follows the flag, so turning e-bill
            // off hides the stored address.
            set
            {
                Set(() => IsEbillEnabled, ref _isEbillEnabled, value);
                if (IsEbillEnabled)
                {
                    SectionEbillSwitchVisibility = true;
                    SectionCurrentEmailVisibility = true;
                    SectionChangeEmailVisibility = false;
                }
                else
                {
                    SectionEbillSwitchVisibility = true;
                    SectionCurrentEmailVisibility = false;
                    SectionChangeEmailVisibility = false;
                }
            }
        }

        public string ManageDirectDbTitle
        {
            get => _manageDirectDbTitle;
            set => Set(() => ManageDirectDbTitle, ref _manageDirectDbTitle, value);
        }

        public string ManageDirectDbMsg
        {
            get => _manageDirectDbMsg;
            set => Set(() => ManageDirectDbMsg, ref _manageDirectDbMsg, value);
        }

        public string ManageDirectDbTxt
        {
            get => _manageDirectDbTxt;
            set => Set(() => ManageDirectDbTxt, ref _manageDirectDbTxt, value);
        }

        public string ReceiveInvoiceTitle
        {
            get => _receiveInvoiceTitle;
            set => Set(() => ReceiveInvoiceTitle, ref _receiveInvoiceTitle, value);
        }

        public string CurrentEmailTitle
        {
            get => _currentEmailTitle;
            set => Set(() => CurrentEmailTitle, ref _currentEmailTitle, value);
        }

        public string ChangeEmailText
        {
            get => _changeEmailText;
            set => Set(() => ChangeEmailText, ref _changeEmailText, value);
        }

        public string ChangeEmailTextColor
        {
            get => _changeEmailTextColor;
            set => Set(() => ChangeEmailTextColor, ref _changeEmailTextColor, value);
        }

        public string CurrentEmailId
        {
            get => _currentEmailId;
            set => Set(() => CurrentEmailId, ref _currentEmailId, value);
        }

        public bool SectionDirectDebitVisibility
        {
            get => _sectionDirectDebitVisibility;
            set => Set(() => SectionDirectDebitVisibility, ref _sectionDirectDebitVisibility, value);
        }

        public bool SectionEbillSwitchVisibility
        {
            get => _sectionEbillSwitchVisibility;
            set => Set(() => SectionEbillSwitchVisibility, ref _sectionEbillSwitchVisibility, value);
        }

        public bool SectionCurrentEmailVisibility
        {
            get => _sectionCurrentEmailVisibility;
            set => Set(() => SectionCurrentEmailVisibility, ref _sectionCurrentEmailVisibility, value);
        }

        public bool SectionChangeEmailVisibility
        {
            get => _sectionChangeEmailVisibility;
            set => Set(() => SectionChangeEmailVisibility, ref _sectionChangeEmailVisibility, value);
        }

        public string UserEnteredEmaildId
        {
            get => _userEnteredEmaildId;
            set => Set(() => UserEnteredEmaildId, ref _userEnteredEmaildId, value);
        }

        public bool IsDirectDebitEnabled
        {
            get => _isDirecDebitEnabled;
            set => Set(() => IsDirectDebitEnabled, ref _isDirecDebitEnabled, value);
        }

        public string DirecDbMsg
        {
            get => _direcDbMsg;
            set => Set(() => DirecDbMsg, ref _direcDbMsg, value);
        }

        public string InvalidEmailErroMsg
        {
            get => _invalidEmailErroMsg;
            set => Set(() => InvalidEmailErroMsg, ref _invalidEmailErroMsg, value);
        }

        public string BtnUpdateEmailTxt
        {
            get => _btnUpdateEmailTxt;
            set => Set(() => BtnUpdateEmailTxt, ref _btnUpdateEmailTxt, value);
        }

        public bool IsToShowDirectDebitSection
        {
            get => _isToShowDirectDebitSection;
            set => Set(() => IsToShowDirectDebitSection, ref _isToShowDirectDebitSection, value);
        }
        #endregion

        public ASBillHistoryViewModel()
        {
            // Colors are hex strings. The eight-digit #00FFFFFF has a zero alpha byte, making the
            // page background fully transparent.
            PrepaidCreditBackgroundColor = "#FAFAFA";
            InvoicesCollection = new FastObservableCollection<Matrixx20BillsHistoryResponse>();
            PageTransparentBackgroundColor = "#00FFFFFF";
            ChangeEmailTextColor = "#ED1C24";
            SectionChangeEmailVisibility = false;
            SectionDirectDebitVisibility = false;
            // Commands are created here so they exist before the view binds to them.
            CloseDirectDbMsg = CreateCloseDirectDbMsg();
            PaymentCommand = CreatePaymentCommand();
            GoTerminatedAccountCommand = CreateTerminatedAccountCommand();
        }

        protected override async Task DataAccessAsync()
        {
            // A null label on any ToUpper line throws, and the empty catch then leaves every later
            // property in this block unassigned.
            try
            {
                CreditValueDisplay = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, 10);
                CreditTitle = _languageManager.Language.Label.TotalOutstanding.ToUpper();
                RechargeButtonText = _languageManager.Language.BtnLabel.PayNow.ToUpper();

                TitleView = _languageManager.Language.Title.AfterSales.BillingHistory;
                ReceiveInvoiceTitle = _languageManager.Language.Label.ReceiveInvoiceTitle;

                CurrentEmailTitle = _languageManager.Language.Label.CurrentEmailTitle.ToUpper();
                InvalidEmailErroMsg = _languageManager.Language.Error.ValidationInvalidEmail;

                ManageDirectDbTitle = _languageManager.Language.Label.DirectDebitTitle.ToUpper();
                ManageDirectDbMsg = _languageManager.Language.Label.DirectDebitDesc;
                ManageDirectDbTxt = _languageManager.Language.BtnLabel.Manage;
                BtnUpdateEmailTxt = _languageManager.Language.BtnLabel.Update;
                DirecDbMsg = _languageManager.Language.Msg.DirectDebitIsEnableMsg;
                // Resets the direct-debit message to visible each time this method runs, even
                // after CloseDirectDbMsg has hidden it.
                IsDirectDebitEnabled = true;
                // True only for the five enterprise and admin user types listed; every other type
                // hides the direct-debit section.
                IsToShowDirectDebitSection = UserManager.Instance.ActiveUser.Type == UserType.ENTERPRISE || UserManager.Instance.ActiveUser.Type == UserType.ENTERPRISE_FIXED || UserManager.Instance.ActiveUser.Type == UserType.VOICE_TELCO_ADMIN || UserManager.Instance.ActiveUser.Type == UserType.DATA_TELCO_ADMIN || UserManager.Instance.ActiveUser.Type == UserType.TELCO_ADMIN;
                ChangeEmailText = _languageManager.Language.BtnLabel.Change;
            }
            catch (Exception)
            {
            }
        }

        public override async Task LoadDataAsync()
        {
            // The awaits run one after another, never in parallel. GetTotalOutstanding and
            // GetInvoicesAsync catch their own exceptions, so a failure in one does not stop the
            // next; IsLoading is cleared on both the normal and the exception path.
            try
            {
                IsLoading = true;
                // The null-conditional call skips the screen-view event when no analytics service
                // is present.
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.BILL_HISTORY);
                await base.LoadDataAsync();
                if (UserManager.Instance.HasActiveUser)
                {
                    await GetTotalOutstanding();
                    await GetInvoicesAsync();
                    // GoTerminatedAccountCommand is handed over as the argument, which connects it
                    // to this fetch.
                    await GetTerminatedAccountDetails(GoTerminatedAccountCommand);
                }
                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }

        #region TerminatedAccount

        public RelayCommand<TerminatedAccountResponse> GoTerminatedAccountCommand { get; set; }

        private RelayCommand<TerminatedAccountResponse> CreateTerminatedAccountCommand()
        {
            // The lambda has no await, so it sends synchronously. Only response.TerminatedAccounts
            // travels on the TerminatedAccountSuccessResponse token.
            return new RelayCommand<TerminatedAccountResponse>(async response =>
            {
                Messenger.Default.Send(response.TerminatedAccounts, BillHistoryMessengerKeys.TerminatedAccountSuccessResponse);
            });
        }

        #endregion

        /// <summary>
        /// Requests billing details by user id and the selected number's account number, then keeps
        /// the row whose Msisdn matches the selected number. A failed call shows a retry message
        /// but does not return, so a non-null Result is still used.
        /// </summary>
        public async Task GetTotalOutstanding()
        {
            try
            {
                var activeUser = UserManager.Instance.ActiveUser;
                var matrixx20PostpaidBillingDetailsResponse = await Matrixx20BillingManager.Instance.Matrixx20GetPostpaidBillingDetails(activeUser.Id, UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo);
                if (!matrixx20PostpaidBillingDetailsResponse.HasSuccess)
                {
                    ShowRetryMessage(matrixx20PostpaidBillingDetailsResponse.ErrorMessage);
                }

                if (matrixx20PostpaidBillingDetailsResponse.Result != null)
                {
                    // When the list is empty or the selected number has no Msisdn,
                    // TotalOutstandingValue keeps its previous value.
                    if (matrixx20PostpaidBillingDetailsResponse.Result.Count > 0 && UserManager.Instance.ActiveUser.GetSelectedNumber() != null && !string.IsNullOrEmpty(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn))
                    {
                        // FirstOrDefault on doubles yields 0 when no row matches. Example: rows
                        // for two other numbers set the total to 0, which disables paying; a
                        // matching row with 7.5 sets 7.5.
                        TotalOutstandingValue = matrixx20PostpaidBillingDetailsResponse.Result.Where(arg => !string.IsNullOrEmpty(arg.Msisdn) && arg.Msisdn.Equals(activeUser.GetSelectedNumber().Msisdn)).Select(arg => arg.TotalOutStanding).FirstOrDefault();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A failure shows a warning alert but still applies a non-null Result; a null Result
        /// leaves the previously shown invoices in place.
        /// </summary>
        private async Task GetInvoicesAsync()
        {
            try
            {
                var matrixx20BillsHistoryResponse = await Matrixx20BillingManager.Instance.Matrixx20GetBillsHistory();
                if (!matrixx20BillsHistoryResponse.HasSuccess)
                {
                    Dialogs.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, matrixx20BillsHistoryResponse.ErrorMessage);
                }
                if (matrixx20BillsHistoryResponse.Result != null)
                {
                    InvoicesCollection.Reset(matrixx20BillsHistoryResponse.Result);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pays the given account's Amount through the saved-card flow, with IsLoading shown for
        /// the duration. PaymentCommand makes the same call but takes the amount from
        /// SelectedTerminatedAccount.
        /// </summary>
        public async Task TerminatedAccountAsync(TerminatedAccount terminatedAccount)
        {
            IsLoading = true;
            await GetGenericSavedCardDetails(terminatedAccount.Amount, "", "TERMINATED_ACCOUNT", GeneralUtils.SupportApplePay);
            IsLoading = false;
        }

        #region PaymentCommand
        public RelayCommand PaymentCommand { get; private set; }

        private RelayCommand CreatePaymentCommand()
        {
            return new RelayCommand(async () =>
            {
                this.IsLoading = true;
                await GetGenericSavedCardDetails(this.SelectedTerminatedAccount.Amount, "", "TERMINATED_ACCOUNT", GeneralUtils.SupportApplePay);
                this.IsLoading = false;
            });
        }
        #endregion

        public void InvoiceDetailsClick(Matrixx20BillsHistoryResponse invoice)
        {
            try
            {
                IsLoading = true;
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.INVOICE_DETAILS_BTN);

                // A null or empty ImageFileName opens the summary view without passing the
                // invoice; otherwise the details view receives the invoice as its navigation
                // parameter.
                if (string.IsNullOrEmpty(invoice.ImageFileName))
                {
                    NavigateTo("ASMiniBillSummaryView", NavigationStackMode.NORMAL);
                }
                else
                {
                    NavigateTo("ASInvoicesDetailsView", invoice, NavigationStackMode.NORMAL);
                }
            }
            catch (Exception)
            {
            }
        }

        public async Task GetBillAttributes()
        {
            // Looks up the e-bill flag and email for the selected number's Msisdn. A null Result
            // or any exception falls back to e-bill off and an empty email, which through the
            // IsEbillEnabled setter also hides the current-email section.
            try
            {
                IsLoading = true;
                var activeUser = UserManager.Instance.ActiveUser;
                var matrixx20GetBillTypeAttributesResponse = await Matrixx20BillingManager.Instance.Matrixx20GetBillTypeAttributes(activeUser.GetSelectedNumber().Msisdn);
                if (!matrixx20GetBillTypeAttributesResponse.HasSuccess)
                {
                    ShowRetryMessage(matrixx20GetBillTypeAttributesResponse.ErrorMessage);
                }
                if (matrixx20GetBillTypeAttributesResponse.Result != null)
                {
                    // Assigning IsEbillEnabled already runs the setter's visibility logic; the
                    // block below then sets the same three values again.
                    IsEbillEnabled = matrixx20GetBillTypeAttributesResponse.Result.EBill;
                    CurrentEmailId = matrixx20GetBillTypeAttributesResponse.Result.Email;
                    if (IsEbillEnabled)
                    {
                        SectionEbillSwitchVisibility = true;
                        SectionCurrentEmailVisibility = true;
                        SectionChangeEmailVisibility = false;
                    }
                    else
                    {
                        SectionEbillSwitchVisibility = true;
                        SectionCurrentEmailVisibility = false;
                        SectionChangeEmailVisibility = false;
                    }
                }
                else
                {
                    IsEbillEnabled = false;
                    CurrentEmailId = string.Empty;
                }
                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
                IsEbillEnabled = false;
                CurrentEmailId = string.Empty;
            }
        }

        public async Task SetBillAttribute(int operation)
        {
            // The request sends the current IsEbillEnabled value, so the switch binding must have
            // updated it before this runs. Operation 0 reuses the stored CurrentEmailId, and any
            // other value sends UserEnteredEmaildId.
            try
            {
                IsLoading = true;
                var activeUser = UserManager.Instance.ActiveUser;
                var matrixx20SetBillAttributesRequest = new Matrixx20SetBillAttributesRequest();
                matrixx20SetBillAttributesRequest.AccountNumber = activeUser.GetSelectedNumber().AccountNo;
                matrixx20SetBillAttributesRequest.EBill = IsEbillEnabled;
                if (operation == 0)
                {
                    matrixx20SetBillAttributesRequest.EmailAddress = CurrentEmailId;
                }
                else
                {
                    matrixx20SetBillAttributesRequest.EmailAddress = UserEnteredEmaildId;
                }
                var response = await Matrixx20BillingManager.Instance.Matrixx20SetBillAttributes(activeUser.GetSelectedNumber().Msisdn, matrixx20SetBillAttributesRequest);
                if (!response.HasSuccess)
                {
                    ShowRetryMessage(response.ErrorMessage);
                }
                // Result is a success flag; false falls through to the retry message.
                if (response.Result)
                {
                    var message = _languageManager.Language.Msg.EbillUpdateMesg;
                    // Example: operation 0 with e-bill now off sends EbillOptOutMesg; operation 0
                    // with e-bill on, or any other operation, sends EbillUpdateMesg.
                    if (operation == 0 && !IsEbillEnabled)
				    {
					    message = _languageManager.Language.Msg.EbillOptOutMesg;
				    }
                    Messenger.Default.Send<string>(message, BillHistoryMessengerKeys.SuccessSetAttributes);
                }
                else
                {
                    ShowRetryMessage(response.ErrorMessage);
                }
                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }

        #region CloseDirectDbMsg
        public RelayCommand CloseDirectDbMsg { get; private set; }

        /// <summary>
        /// Hides the direct-debit message by clearing IsDirectDebitEnabled; the next
        /// DataAccessAsync run sets it back to true.
        /// </summary>
        private RelayCommand CreateCloseDirectDbMsg()
        {
            return new RelayCommand(() =>
            {
                IsDirectDebitEnabled = false;
            });
        }

        #endregion
    }
}
