/*
 * Takes a card payment for the security deposit needed for a credit-limit change. LoadDataAsync
 * builds a payment element priced at the deposit held by ASChangeCreditLimitDataManager, clears
 * the terms checkbox, selects the only card option and formats the labels. Continue works only
 * after the terms are accepted. It begins a CREDIT_LIMIT payment transaction, opens the returned
 * URL in a web dialog and starts a background poll of the transaction status. When the status
 * reads SUCCESS, the poll sends a messenger message keyed PaymentDoneSuccessfully and cancels its
 * own token. CancelPaymentCommand stops the poll, and UpdateCreditLimitAsync applies the new limit
 * and shows a success dialog that leads to My Account.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels
{
    public class PaySecurityDepositViewModel : BaseViewModel
    {
        #region Public Properties

        /// <summary>
        /// Set from the begin-transaction reply and read by each status poll; it stays null until a
        /// transaction has begun.
        /// </summary>
        protected int? TransactionId;
        protected CancellationToken PaymentToken;
        /// <summary>
        /// A new source is created for each payment attempt, and its token is also kept in
        /// PaymentToken for the poll loop.
        /// </summary>
        protected CancellationTokenSource PaymentCancellationSourceToken;

        bool _termsAndConditionsChecked;
        public bool TermsAndConditionsChecked
        {
            get
            {
                return _termsAndConditionsChecked;
            }
            set
            {
                Set(() => TermsAndConditionsChecked, ref _termsAndConditionsChecked, value);
                // Runs on every assignment, even when Set finds no change, so the confirm button
                // always follows the checkbox state.
                ConfirmButtonEnabled = value;
            }
        }


        private PaymentMethodDialogElement _element = null;
        /// <summary>
        /// Carries the amount to pay and the payment options; CreateData rebuilds it on each load.
        /// </summary>
        public PaymentMethodDialogElement Element
        {
            get
            {
                return _element;
            }
            set
            {
                Set(() => Element, ref _element, value);
            }
        }

        OoPaymentMethodElement _paymentMethodSelected;
        public OoPaymentMethodElement PaymentMethodSelected
        {
            get
            {
                return _paymentMethodSelected;
            }
            set
            {
                Set(() => PaymentMethodSelected, ref _paymentMethodSelected, value);
            }
        }
        string _paymentText;
        public string PaymentMethodText
        {
            get
            {
                return _paymentText;
            }
            set
            {
                Set(() => PaymentMethodText, ref _paymentText, value);
            }
        }

        string _chooseMethod;
        public string ChooseMethodText
        {
            get
            {
                return _chooseMethod;
            }
            set
            {
                Set(() => ChooseMethodText, ref _chooseMethod, value);
            }
        }

        protected OoFormattedText _termsAndConditionsLabel;
        public OoFormattedText TermsAndConditionsLabel
        {
            get
            {
                return _termsAndConditionsLabel;
            }
            set
            {
                Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value);
            }
        }

        string _creditDebitCardImageName;
        public string CreditDebitCardImageName
        {
            get
            {
                return _creditDebitCardImageName;
            }
            set
            {
                Set(() => CreditDebitCardImageName, ref _creditDebitCardImageName, value);
            }
        }


        bool _confirmButtonEnabled;
        public bool ConfirmButtonEnabled
        {
            get
            {
                return _confirmButtonEnabled;
            }
            set
            {
                Set(() => ConfirmButtonEnabled, ref _confirmButtonEnabled, value);
            }
        }

        string _securityDepositValue;
        public string SecurityDepositValue
        {
            get
            {
                return _securityDepositValue;
            }
            set
            {
                Set(() => SecurityDepositValue, ref _securityDepositValue, value);
            }
        }

        string _insertCodeText;
        public string InsertCodeText
        {
            get
            {
                return _insertCodeText;
            }
            set
            {
                Set(() => InsertCodeText, ref _insertCodeText, value);
            }
        }


        string _securityDepositValueColor;
        public string SecurityDepositValueColor
        {
            get
            {
                return _securityDepositValueColor;
            }
            set
            {
                Set(() => SecurityDepositValueColor, ref _securityDepositValueColor, value);
            }
        }


        string _chooseMethodTextColor;
        public string ChooseMethodTextColor
        {
            get
            {
                return _chooseMethodTextColor;
            }
            set
            {
                Set(() => ChooseMethodTextColor, ref _chooseMethodTextColor, value);
            }
        }


        string _paymentMethodTextColor;
        public string PaymentMethodTextColor
        {
            get
            {
                return _paymentMethodTextColor;
            }
            set
            {
                Set(() => PaymentMethodTextColor, ref _paymentMethodTextColor, value);
            }
        }


        string _backgroundColor;
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                Set(() => BackgroundColor, ref _backgroundColor, value);
            }
        }

        #endregion Public Properties

        #region Life Cycle
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            CreateData();
            // Also disables confirm through the setter, so every load starts with the terms
            // unaccepted.
            TermsAndConditionsChecked = false;
            // Must follow CreateData because it reads Element.PaymentOptions; index 0 is the
            // single card option added there.
            SelectPaymentMethod(0);
            // Called after CreateData because the deposit label reads Element.Element.DisplayCost.
            LoadLabels();
            IsLoading = false;
        }

        private void CreateData()
        {
            Element = new PaymentMethodDialogElement();
            Element.Element = new BuyableElement();
            // The deposit amount comes from the shared credit-limit data, so it must be set there
            // before this screen loads.
            Element.Element.Cost = ASChangeCreditLimitDataManager.Instance.SecurityDepositValue;
            Element.PaymentOptions = new FastObservableCollection<OoPaymentMethodElement>();
            // Only the card option is offered, and it is marked selected in the element itself.
            Element.PaymentOptions.Add(new OoPaymentMethodElement
            {
                PaymentOption = PaymentOptionEnum.DEBIT_AND_CREDIT_CARD,
                IsSelected = true
            });
        }
        public PaySecurityDepositViewModel() : base()
        {
            SecurityDepositValueColor = "#000000";
            ChooseMethodTextColor = "#7A7A7A";
            PaymentMethodTextColor = "#ED1C24";
            BackgroundColor = "#F9F9F9";

            NavigateToMyAccont = CreateNavigateToMyAccont();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
            ContinueCommand = CreateContinueCommand();
            CancelPaymentCommand = CreateCancelPaymentCommand();
        }

        private void LoadLabels()
        {
            // iOS uses its own format string; DisplayCost fills the placeholder in either one.
            SecurityDepositValue = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, Element.Element.DisplayCost);
            PaymentMethodText = _languageManager.Language.Label.PaymentMethod;
            ChooseMethodText = _languageManager.Language.Label.ChooseOne;

            // The first text is the full agreement sentence and the second is the part shown as
            // the privacy-statement link.
            TermsAndConditionsLabel = new OoFormattedText(
                            _languageManager.Language.Label.IAgreeWithPrivacyStatement,
                            _languageManager.Language.Label.PrivacyStatement,
                            "#000000", true, false, false,
                            null,
                            FontStyleEnum.NotoSansBold);

            InsertCodeText = _languageManager.Language.Placeholder.InsertCode;
            CreditDebitCardImageName = PclImages.CreditCardIcon;
        }
        #endregion Life Cycle

        #region Service
        /// <summary>
        /// Asks the after-sales manager to apply the new credit limit; success shows an info
        /// dialog, and failure shows the returned error message.
        /// </summary>
        public async Task UpdateCreditLimitAsync()
        {
            var response = await Matrixx20AfterSalesProcessesManager.Instance.Matrix20UpdateCreditLimit();
            if (response.HasSuccess)
            {
                // The dialog holds a success image and a message showing NewCreditLimitValue cast
                // to int, so any fractional part is dropped, e.g. 150.75 is shown as 150.
                var infoElements = new List<InfoDialogElement>()
                        {

                         new InfoDialogElement()
                         {
                             Type = InfoDialogElementTypeEnum.Image,
                             Info = "ic_success",
                             MarginTop = 30,
                             ImageHeight = 80,
                             ImageWidth = 80
                         },

                          new InfoDialogElement()
                          {
                             Type = InfoDialogElementTypeEnum.Text,
                             Info = string.Format(_languageManager.Language.Msg.ChangeCreditLimitSuccessfull, (int)ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue),
                             Font = FontStyleEnum.NotoSans,
                             TextSize = 15,
                             MarginBottom = 50,
                             MarginTop = 20,
                             SideMargin = 20
                          }
                        };
                // The same command is passed for both dialog callbacks, so either way the user
                // ends on My Account with the stack cleared.
                _dialogPresenterService.ShowInfoDialog(_languageManager.Language.Title.Success, _languageManager.Language.BtnLabel.Ok, NavigateToMyAccont, infoElements, NavigateToMyAccont);

            }
            else
            {
                ShowErrorMessage(response.ErrorMessage, null);
            }

        }

        /// <summary>
        /// userId is not used to begin the transaction; it is passed on so the status poll can
        /// identify the user.
        /// </summary>
        protected async Task StartPayment(Matrixx20CurrentTransactionFlowEnum currentCheckout, long userId, double valueToBePayed)
        {
            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> response = await Matrixx20BillingManager.Matrixx20BeginPaymentTransaction(currentCheckout, valueToBePayed);
            string btnTitle = _languageManager.Language.BtnLabel.PayNow;
            if (response.HasSuccess)
            {
                TransactionId = response.Result.TransactionId;
                // CancelPaymentCommand is handed to the web dialog so that closing it can stop the
                // status poll.
                _dialogPresenterService.ShowWebDialog(btnTitle, null, null, response.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);

                // Not awaited: it only starts the background poll and returns, so the loading flag
                // is cleared while the payment is still open.
                VerifyPaymentStatus(userId);
            }
            else
            {
                ShowWarningMessage(response.ErrorMessage, null);
            }
            // Cleared on both branches so the screen never stays busy after a failed begin.
            IsLoading = false;
        }
        private void VerifyPaymentStatus(long userId)
        {
            // Each call replaces the source, so cancelling afterwards reaches only the newest
            // poll.
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            PaymentToken = PaymentCancellationSourceToken.Token;

            // Passing the token means the task is not started if cancellation comes before it is
            // scheduled; the loop also checks the token on each pass.
            Task.Factory.StartNew(
                async () =>
                {
                    while (shouldCheckTransactionStatus)
                    {
                        if (!PaymentToken.IsCancellationRequested)
                        {
                            // The delay takes no token, so a cancel during the wait is seen only
                            // after that round's status request. The first check comes 5 seconds
                            // after the web dialog opens.
                            await Task.Delay(5000);

                            Matrixx20TransactionStatusRequest request = new Matrixx20TransactionStatusRequest
                            {
                                UserId = userId,
                                TransactionId = TransactionId.Value
                            };
                            var response = await Matrixx20BillingManager.VerifyPaymentTransaction(request);
                            // A missing response or result yields a null status, which is not
                            // SUCCESS, so polling simply continues.
                            string transactionStatus = response?.Result?.status;
                            if (transactionStatus == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                            {
                                // Only receivers registered with the PaymentDoneSuccessfully token
                                // get this "closeIt" message.
                                Messenger.Default.Send<string>("closeIt", PaySecurityDepositMessengerKeys.PaymentDoneSuccessfully);
                                shouldCheckTransactionStatus = false;
                                // Cancelling here also makes a later CancelPaymentCommand find the
                                // token already cancelled.
                                PaymentCancellationSourceToken.Cancel();
                            }
                        }
                        else
                        {
                            shouldCheckTransactionStatus = false;
                        }
                    }

                }, PaymentToken);

        }
        #endregion Service

        #region Methods
        /// <summary>
        /// An index past the last option leaves the selection unchanged; with the single card
        /// option, only 0 selects it.
        /// </summary>
        public void SelectPaymentMethod(int index)
        {
            if (Element.PaymentOptions.Count - 1 >= index)
                PaymentMethodSelected = Element.PaymentOptions[index];
        }

        public static class PaySecurityDepositMessengerKeys
        {
            /// <summary>
            /// nameof makes the token the string "PaymentDoneSuccessfully", which sender and
            /// receivers must share.
            /// </summary>
            public const string PaymentDoneSuccessfully = nameof(PaymentDoneSuccessfully);
        }
        #endregion

        #region Commands


        public RelayCommand NavigateToMyAccont { get; private set; }
        private RelayCommand CreateNavigateToMyAccont()
        {

            return new RelayCommand(() =>
            {
                // Clears the busy indicator first, because the dialog may close while a load is
                // shown, then resets the stack to My Account.
                IsLoading = false;
                NavigateTo(ViewModelLocator.ASMyAccountView, NavigationStackMode.CLEAR_STACK);
            });
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {
                // Goes through the property setter, so each tap also toggles the confirm button.
                TermsAndConditionsChecked = !TermsAndConditionsChecked;
            }
            );
        }

        public RelayCommand CancelPaymentCommand { get; private set; }
        private RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = false;
                // The null-conditional covers a cancel before any payment has started polling.
                PaymentCancellationSourceToken?.Cancel();
            });
        }
        public RelayCommand ContinueCommand { get; private set; }
        private RelayCommand CreateContinueCommand()
        {
            return new RelayCommand(async () =>
            {
                // The command has no CanExecute, so this check is what blocks payment until the
                // terms are accepted.
                if (ConfirmButtonEnabled)
                {
                    IsLoading = true;
                    // The element's cost, which is the deposit, is the amount charged.
                    await StartPayment(Matrixx20CurrentTransactionFlowEnum.CREDIT_LIMIT, UserManager.Instance.ActiveUser.Id, Element.Element.Cost);
                }
            });
        }
        #endregion Commands
    }
}
