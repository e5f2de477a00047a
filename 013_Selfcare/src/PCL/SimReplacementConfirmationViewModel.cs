/*
 * Drives the confirmation screen of a SIM replacement, which shows the customer's details, takes
 * payment or a free order, and sends the user to a success or failure page. The labels and field
 * values come from the language manager and from the shared SimReplacementDataManager singleton,
 * which also carries the price, order ID, ICCID and activation response between steps. Digital
 * users generate a QR code while the screen loads. After a payment they submit a cart whose
 * activation URL is stored back on the singleton. Other users go through a free-process call, or,
 * after a card payment, a background loop that polls the reservation status every five seconds.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using rd = Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikData.Matrixx20;
using System.Runtime.CompilerServices;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL
{
    /// <summary>
    /// Inherits the payment flow from BasePaymentViewModel. The base calls
    /// PaymentDoneSuccessfulyHandler or PaymentFailedHandler once a payment started by
    /// StartPaymentForSimReplacement ends, and it supplies TransactionId, IsLoading and the
    /// navigation helpers.
    /// </summary>
    public class SimReplacementConfirmationViewModel : BasePaymentViewModel
    {

        private string OTPText;

        /// <summary>
        /// Must be set before a paid proceed, because its Id is passed to
        /// StartPaymentForSimReplacement.
        /// </summary>
        public Matrixx20SimDetails _simReplacementType;
        /// <summary>
        /// Created fresh by each call to VerifyESIMReservationStatus and cancelled by the poll
        /// itself once a final status arrives. The poll loop checks the token at the top of every
        /// pass.
        /// </summary>
        protected CancellationTokenSource ESIMCancellationTokenSource;
        protected CancellationToken ESIMCancellationToken;

        /// <summary>
        /// Resolved only when an IService is registered in SimpleIoc, and otherwise left null.
        /// SubmitESIMOrder uses it to decrypt activation URLs that lack the "LPA:" prefix, so that
        /// path needs the registration.
        /// </summary>
        private IService IXService;

        protected string _footerButtonText;
        protected OoFormattedText _descriptonTermsandConditionText;
        protected string _formSubTitle;
        protected string _subTitleDescription;

        protected string _fullNamePlaceHolder;
        protected string _fullName;
        protected string _mobileNumberPlaceHolder;
        protected string _mobileNumber;
        protected string _emailAddressPlaceHolder;
        protected string _emailAddress;
        /// <summary>
        /// Starts false. When true, successful orders also send the activation data on the
        /// InstallESim messenger key.
        /// </summary>
        private bool _isAutoInstallActive = false;
        protected string _idTypePlaceHolder;
        protected string _idType;
        protected string _idNumberPlaceHolder;
        protected string _idNumber;
        protected string _installEsimDesc;

        /// <summary>
        /// Wires up every command and the toolbar look, then fills the labels once. LoadDataAsync
        /// fills the labels again each time the screen loads data.
        /// </summary>
        public SimReplacementConfirmationViewModel()
        {
            try
            {
                IsToShowToolbarShadow = false;
                BackImage = PclImages.Close_Icon;
                CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
                NavigationBarColor = "#FFFFFF";
                FooterType = OnboardingFooterTypeEnum.NONE;
                ProceedCommand = CreateProceedButtonCommand();
                GoCancelCommand = CreateGoToCancelCommand();
                GoCancelGenericDialogCommand = CreateCancelGenericDialogCommand();
                LoadEstoreUrl = LoadEstoreUrlCommand();
                BackToHome = BackToHomeCommand();
                GoResendOTPCommand = CreateGoResendOTPCommand();
                GoChangeEmailCommand = CreateChangeEmailCommand();


                // The check keeps an unregistered service from throwing in GetInstance, at the
                // cost of leaving IXService null.
                if (SimpleIoc.Default.IsRegistered<IService>())
                {
                    IXService = SimpleIoc.Default.GetInstance<IService>();
                }
                LoadLabels();
            }
            catch (Exception ex)
            {
                ;
            }
        }
        /// <summary>
        /// Copies localized captions and the customer's name, MSISDN, email and civil ID from
        /// SimReplacementDataManager into the bound properties. The ID type is always the resident
        /// ID label, whatever document the customer used.
        /// </summary>
        private void LoadLabels()
        {
            FormSubTitle = _languageManager.Language.Label.SimVerifyConfirmText;
            SubTitleDescription = _languageManager.Language.Label.SimReadCarefulText;
            FullNamePlaceHolder = _languageManager.Language.Label.SimFullName;
            FullName = SimReplacementDataManager.Instance.name;
            MobileNumberPlaceHolder = _languageManager.Language.Label.MobileNumber;
            MobileNumber = SimReplacementDataManager.Instance.msisdn;
            EmailAddressPlaceHolder = _languageManager.Language.Label.SimEmailAddress;
            EmailAddress = SimReplacementDataManager.Instance.email;
            IdTypePlaceHolder = _languageManager.Language.Label.SimIdType;
            IdType = _languageManager.Language.DocumentType.OmaniResidentID;
            IdNumberPlaceHolder = _languageManager.Language.Label.SimIdNumber;
            IdNumber = SimReplacementDataManager.Instance.civilId;
            InstallEsimDesc = _languageManager.Language.Label.SimInstallEsimText;
            FooterButtonText = _languageManager.Language.BtnLabel.Proceed.ToUpper();
            // Builds the tappable terms-and-conditions text from two localized labels. The view is
            // expected to open LoadEstoreUrl when it is tapped.
            DescriptonTermsandConditionText = new OoFormattedText(_languageManager.Language.Label.SimTermsandCondition, _languageManager.Language.Label.ESIMTermsAndConditions, "#ED1C24", false, false, false, null, FontStyleEnum.RubikSemiBold, true);

        }

        /// <summary>
        /// Runs the base load first, then refreshes the labels. For digital users it also drops the
        /// OTP page from the back stack and generates the QR code. That step stores the reservation
        /// response object SubmitESIMOrder writes to later, so it has to finish before a digital
        /// order is submitted.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels(); // to reload labels changed during event.

            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                IsLoading = true;
                // Removing the OTP view means Back from this screen cannot return to a code that
                // was already used.
                _navigationService.RemoveViewFromStack("ESimVerifyOTPView");
                await SimChangeDigitalQRCodeGenerator();
            }
        }
        public RelayCommand BackToHome { get; private set; }

        /// <summary>
        /// Wraps the base GoBackCommand so the view can bind a close or home action.
        /// </summary>
        private RelayCommand BackToHomeCommand()
        {
            return new RelayCommand(() => GoBackCommand());
        }

        #region Properties
        public string FooterButtonText
        {
            get { return _footerButtonText; }
            set
            {
                Set(() => FooterButtonText, ref _footerButtonText, value);
            }
        }
        #endregion

        #region Commands
        public RelayCommand ProceedCommand { get; private set; }
        /// <summary>
        /// The path depends on the parsed price and the free flag. With price "5" and isFreeSim
        /// false, a payment for 5 starts. With "0" and true, a digital user submits the cart
        /// straight away and any other user calls the free-process service. Every other mix, such
        /// as "0" with false or "5" with true, shows the error dialog. The price must be a numeric
        /// string for double.Parse to accept it.
        /// </summary>
        private RelayCommand CreateProceedButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                // Once the payment ends, control moves to PaymentDoneSuccessfulyHandler or
                // PaymentFailedHandler rather than staying in this lambda.
                if (double.Parse(SimReplacementDataManager.Instance.price) > 0 && !SimReplacementDataManager.Instance.isFreeSim)
                    await StartPaymentForSimReplacement(double.Parse(SimReplacementDataManager.Instance.price), SimReplacementDataManager.Instance.msisdn, _simReplacementType.Id);
                else if (double.Parse(SimReplacementDataManager.Instance.price) == 0 && SimReplacementDataManager.Instance.isFreeSim)
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        IsLoading = true;
                        // Passing false sends payment flag "1" and payment info for a completed
                        // payment. With no transaction ID, this is recorded as a non-card payment.
                        await SubmitESIMOrder(false);
                    }
                    else
                    {
                        // A free replacement for a non-digital user needs only the MSISDN and the
                        // email the confirmation goes to.
                        Matrixx20SimProcessFreeRequest Matrixx20SimProcessFreeRequest = new Matrixx20SimProcessFreeRequest
                        {
                            msisdn = SimReplacementDataManager.Instance.msisdn,
                            emailId = SimReplacementDataManager.Instance.email,
                        };
                        var Matrixx20SimProcessFreeResponse = await Matrixx20SimReplacementManager.Instance.Matrixx20ESimProcessFree(Matrixx20SimProcessFreeRequest);
                        // The response is tested at two levels. HasSuccess reflects the call
                        // itself, while Result.success reflects the business outcome. A failed
                        // call shows ErrorMessage, and a business rejection shows Result.message.
                        if (Matrixx20SimProcessFreeResponse.HasSuccess == true)
                        {
                            if (Matrixx20SimProcessFreeResponse != null && Matrixx20SimProcessFreeResponse.Result != null && Matrixx20SimProcessFreeResponse.Result.success == true)
                            {
                                _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Non_Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, Matrixx20SimProcessFreeResponse.Result.message);
                                var GenericSuccessModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "SUCCESS");
                                NavigateTo("GenericSuccessView", GenericSuccessModel);
                            }
                            else
                            {
                                // The OK button uses GoCancelCommand, which dismisses the OTP
                                // verification dialog.
                                djv.ShowGenericConfirmationDialog("header_image", Matrixx20SimProcessFreeResponse.Result.message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand,false);
                            }
                        }
                        else
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Non_Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, Matrixx20SimProcessFreeResponse.ErrorMessage);
                            djv.ShowGenericConfirmationDialog("header_image", Matrixx20SimProcessFreeResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand,false);
                        }
                    }
                }
                else
                {
                    // The OK button here uses GoCancelGenericDialogCommand, which dismisses the
                    // generic dialog.
                    djv.ShowGenericConfirmationDialog("header_image", "Something went wrong. Cart value could not be less than 0 OMR.", "", _languageManager.Language.BtnLabel.Ok, GoCancelGenericDialogCommand,false);
                }
                // Clears the spinner on every branch once the awaited work is done. Navigation on
                // success has already been requested by then.
                IsLoading = false;
            });
        }
        /// <summary>
        /// Called by the base payment flow with the gateway transaction ID. Digital users submit
        /// the cart with that ID, so the order is logged as a card payment. Other users start the
        /// reservation poll, which reads the ID from the base TransactionId property.
        /// </summary>
        protected async override void PaymentDoneSuccessfulyHandler(int transactionId)
        {
            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                if (!IsLoading)
                {
                    IsLoading = true;
                }
                await SubmitESIMOrder(false, transactionId);
            }
            else
            {
                VerifyESIMReservationStatus();
            }

        }
        /// <summary>
        /// Asks the onboarding manager to generate an eSIM QR code for the active user's email and
        /// the current journey. On success it stores a new reservation response on
        /// SimReplacementDataManager, holding only the status, plus the ICCID. SubmitESIMOrder
        /// later writes the activation URL onto that same object.
        /// </summary>
        private async Task SimChangeDigitalQRCodeGenerator()
        {

            var Matrixx20SimESimQRCodeRequestResponse = await Matrixx20OnBoardingManager.ESimQRCodeGenerator(new ESIMQRCodeGenerateRequest
            {
                Email = UserManager.Instance.ActiveUser.Email,
                Action = "generate",
                journey = JourneyDataManager.Instance.journey

            });

            if (Matrixx20SimESimQRCodeRequestResponse.HasSuccess)
            {
                IsLoading = false;
                var response = new Matrixx20ESimReservationResponse();
                response.status = Matrixx20SimESimQRCodeRequestResponse.Result.Status;
                response.message = "";
                SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse = response;
                SimReplacementDataManager.Instance.iccidCode = Matrixx20SimESimQRCodeRequestResponse.Result.Iccid;

            }
            else
            {
                IsLoading = false;
                _navigationService.RemoveViewFromStack("ESimVerifyOTPView");
                // Shows the generic message only when the response has neither a result nor an
                // error text. Otherwise the server's ErrorMessage is shown, and closing the retry
                // dialog runs BackCommand.
                if (Matrixx20SimESimQRCodeRequestResponse.Result == null && Matrixx20SimESimQRCodeRequestResponse.ErrorMessage == null)
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
                else
                    ShowRetryMessageWithCloseCommand(Matrixx20SimESimQRCodeRequestResponse.ErrorMessage, BackCommand);
            }

        }
        /// <summary>
        /// Builds a SIM-change cart from the shared request builder and submits it. isBeforePayment
        /// picks the payment flag ("0" before, "1" after) and the payment info. A nonzero
        /// TransactionID marks the order as a card payment. The outcome is a navigation to the
        /// success or failed page, done on the main thread on Android and through the messenger
        /// elsewhere.
        /// </summary>
        private async Task SubmitESIMOrder(bool isBeforePayment, int TransactionID = 0)
        {
            try
            {
                string paymentType = "";
                string payment = isBeforePayment ? "0" : "1";
                CreateCartRequest createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.simChange, OrderType.SIMCARD_CHANGE, payment);
                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GeteSIMProductItmes();
                createCartRequest.BillingAccountInfo = DigitalRequestBuilder.Instance.getESIMBillingInfo();
                createCartRequest.OrderNumber = SimReplacementDataManager.Instance.OrderID;
                createCartRequest.PaymentInfo = DigitalRequestBuilder.Instance.getESIMPaymentInfo(isBeforePayment);
                createCartRequest.PaymentInfo.Units_of_Currency = _languageManager.Language.Unit.OmrSymbol;
                List<ContactMediumRequest> contactMediumRequestList = new List<ContactMediumRequest>();
                // The LANGUAGE_ID contact medium is "2" when the app language is Arabic and "1"
                // for any other language.
                ContactMediumRequest ContactRequest = new ContactMediumRequest
                {
                    Name = "LANGUAGE_ID",
                    Value = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "2" : "1",
                    Type = "integer"
                };
                contactMediumRequestList.Add(ContactRequest);
                createCartRequest.ContactMedium = contactMediumRequestList;
                // Zero is the default and means no payment transaction, so no transaction ID is
                // attached to the cart.
                if (TransactionID != 0)
                {
                    createCartRequest.TransactionId = TransactionId.ToString();
                }
                var response = await Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
                if (response.Result != null && response.HasSuccess)
                {
                    IsLoading = false;


                    // An activation URL that already contains "LPA:" is stored as received. Any
                    // other non-empty URL is decrypted with the key and IV from Globals, and an
                    // empty one is stored as an empty string. This step writes to
                    // ESimQRCodeGeneratorResponse, so it depends on
                    // SimChangeDigitalQRCodeGenerator having run first.
                    if (!string.IsNullOrEmpty(response.Result.ActivationURL))
                    {
                        if (!response.Result.ActivationURL.Contains("LPA:"))
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = IXService.DecryptString(Globals.QRSecreteCode, response.Result.ActivationURL, Globals.QRIV);
                        else
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = response.Result.ActivationURL;


                    }
                    else
                    {
                        SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = string.Empty;
                    }

                    if (TransactionID != 0)
                    {
                        paymentType = "Card_payment";
                    }
                    else
                    {
                        paymentType = "Non_Card_payment";
                    }
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, paymentType, double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, "");
                    var GenericSuccessModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "SUCCESS");
                    // Android navigates directly on the main thread. On other platforms the view
                    // listens on NavigateToGenericSuccessPage and navigates itself.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                        RunOnMainThread(() =>
                        {
                            NavigateTo("GenericSuccessView", GenericSuccessModel);
                        });
                    else
                        Messenger.Default.Send(GenericSuccessModel, SimReplacementMessengerKeys.NavigateToGenericSuccessPage);
                    // The InstallESim message carries the stored response with its activation URL,
                    // so a listener can start installing the eSIM.
                    if (IsAutoInstallActive)
                        Messenger.Default.Send(SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse, SimReplacementMessengerKeys.InstallESim);
                }
                else
                {
                    // A failed submit always ends on the failed status page, with the spinner
                    // cleared on the main thread.
                    var GenericSuccessModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "FAILED");
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                        RunOnMainThread(() =>
                        {
                            IsLoading = false;
                            NavigateTo("GenericSuccessView", GenericSuccessModel);
                        });
                    else
                        RunOnMainThread(() =>
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, paymentType, double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, response.ErrorMessage);
                            var failedModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "FAILED");
                            NavigateTo("GenericSuccessView", failedModel);
                        });
                }
            }
            catch (Exception ex)
            {
                IsLoading = false;
                return;
            }
        }
        /// <summary>
        /// Any payment failure clears the navigation stack and shows the ESIM_PAYMENT failed page,
        /// so Back cannot return into the payment flow. Android does this on the main thread, and
        /// other platforms navigate directly.
        /// </summary>
        protected override void PaymentFailedHandler()
        {
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                RunOnMainThread(() =>
                {
                    var GenericSuccessModel = new GenericSuccessDataManager("ESIM_PAYMENT", "FAILED");
                    NavigateTo("GenericSuccessView", GenericSuccessModel, NavigationStackMode.CLEAR_STACK);
                });
            else
            {
                var GenericSuccessModel = new GenericSuccessDataManager("ESIM_PAYMENT", "FAILED");
                NavigateTo("GenericSuccessView", GenericSuccessModel, NavigationStackMode.CLEAR_STACK);
            }
        }
        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Used as the OK action of the free-process result dialogs.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGOTPVerificationDialog();
            });
        }
        public RelayCommand GoCancelGenericDialogCommand { get; private set; }
        private RelayCommand CreateCancelGenericDialogCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }
        public RelayCommand GoChangeEmailCommand { get; private set; }
        /// <summary>
        /// Hides the keyboard through the messenger before leaving for the profile editor, where
        /// the email shown here can be changed.
        /// </summary>
        private RelayCommand CreateChangeEmailCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send("Dismiss", SimReplacementMessengerKeys.DismissKeyboard);
                NativeOrMvvmNavigateTo("EditProfileView");
            });
        }
        public RelayCommand GoResendOTPCommand { get; private set; }
        private RelayCommand CreateGoResendOTPCommand()
        {
            return new RelayCommand(async () =>
            {
            });
        }
        public RelayCommand LoadEstoreUrl { get; private set; }

        /// <summary>
        /// Opens the terms page in a web dialog, in Arabic when the app language is Arabic and in
        /// English otherwise.
        /// </summary>
        private RelayCommand LoadEstoreUrlCommand()
        {
            return new RelayCommand(() =>
              {
                  if (Selfcare.Utils.Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC)
                  {
                      djv.ShowWebDialog("", null, null, Selfcare.Utils.Globals.ESIM_TERMS_AND_CONDITIONS_AR);
                  }
                  else
                  {
                      djv.ShowWebDialog("", null, null, Selfcare.Utils.Globals.ESIM_TERMS_AND_CONDITIONS_EN);
                  }
              });
        }

        /// <summary>
        /// String tokens for MVVM Light messenger channels. Senders and receivers must use the same
        /// constant, or messages go unheard.
        /// </summary>
        public static class SimReplacementMessengerKeys
        {
            public const string SimReplacementSuccess = "SimReplacementSuccess";

            public const string DismissKeyboard = "DismissKeyboard";

            public const string InstallESim = "InstallESim";

            public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
        }
        #endregion
        /// <summary>
        /// Polls the reservation endpoint on a background task until it returns SUCCESS or FAILED
        /// or the token is cancelled. Any other status keeps the loop going, so a reply that stays
        /// pending polls indefinitely. Because the wait comes before each request, the first
        /// request goes out five seconds after the call.
        /// </summary>
        private void VerifyESIMReservationStatus()
        {
            ESIMCancellationTokenSource = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            ESIMCancellationToken = ESIMCancellationTokenSource.Token;
            Task.Factory.StartNew(async () =>
            {
                try
                {
                while (shouldCheckTransactionStatus)
                {
                    // Checked at the start of each pass so that cancelling the source stops the
                    // loop before the next wait and request.
                    if (ESIMCancellationToken.IsCancellationRequested == true)
                    {
                        shouldCheckTransactionStatus = false;
                        break;
                    }
                    await Task.Delay(5000);
                    // TransactionId.Value needs the base payment flow to have set a transaction
                    // ID. Without one, this throws and the catch below shows the failed page.
                    Matrixx20ESimReservationRequest Matrixx20ESimReservationRequest = new Matrixx20ESimReservationRequest
                    {
                        msisdn = SimReplacementDataManager.Instance.msisdn,
                        isAutoInstall = IsAutoInstallActive,
                        transactionId = TransactionId.Value
                    };
                    var response = await Matrixx20SimReplacementManager.Instance.Matrixx20ESimReserve(Matrixx20ESimReservationRequest);
                    // Statuses are compared as strings against the enum names, so they must match
                    // the server's text exactly.
                    if (response.Result.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                    {
                        IsLoading = false;
                        shouldCheckTransactionStatus = false;
                        // Cancelling the source and clearing the flag both end the loop. The token
                        // also stops any other code that checks it.
                        ESIMCancellationTokenSource.Cancel();
                        RunOnMainThread(() =>
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, response.Result.message);
                            var GenericSuccessModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "SUCCESS");
                            NavigateTo("GenericSuccessView", GenericSuccessModel);
                        });
                        // Unlike the cart path, the install message here carries the reservation
                        // result from this response.
                        if (IsAutoInstallActive)
                            Messenger.Default.Send(response.Result, SimReplacementMessengerKeys.InstallESim);
                    }
                    else if (response.Result.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                    {
                        shouldCheckTransactionStatus = false;
                        ESIMCancellationTokenSource.Cancel();
                        RunOnMainThread(() => IsLoading = false);
                        RunOnMainThread(() =>
                        {
                            _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, response.ErrorMessage);
                            var GenericSuccessModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "FAILED");
                            NavigateTo("GenericSuccessView", GenericSuccessModel);
                        });
                    }
                    if (shouldCheckTransactionStatus == false)
                    {
                        break;
                    }
                }
                }
                catch (Exception)
                {
                    // Any exception in a pass, including a null Result or a missing transaction
                    // ID, ends the poll and shows the failed status page on the main thread.
                    RunOnMainThread(() =>
                    {
                        IsLoading = false;
                        var failedModel = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "FAILED");
                        NavigateTo("GenericSuccessView", failedModel);
                    });
                }
            }, ESIMCancellationToken);
        }
        private void ESimReservationSuccess()
        {
        }
        #region Propreties

        /// <summary>
        /// The bound properties below use Set, which raises a change notification only when the
        /// value actually changes, so repeated calls to LoadLabels do not refresh unchanged fields.
        /// </summary>
        public OoFormattedText DescriptonTermsandConditionText
        {
            get { return _descriptonTermsandConditionText; }
            set { Set(() => DescriptonTermsandConditionText, ref _descriptonTermsandConditionText, value); }
        }
        public string FormSubTitle
        {
            get { return _formSubTitle; }
            set { Set(() => FormSubTitle, ref _formSubTitle, value); }
        }
        public string SubTitleDescription
        {
            get { return _subTitleDescription; }
            set { Set(() => SubTitleDescription, ref _subTitleDescription, value); }
        }
        public string FullNamePlaceHolder
        {
            get { return _fullNamePlaceHolder; }
            set { Set(() => FullNamePlaceHolder, ref _fullNamePlaceHolder, value); }
        }
        public string FullName
        {
            get { return _fullName; }
            set { Set(() => FullName, ref _fullName, value); }
        }
        public string MobileNumberPlaceHolder
        {
            get { return _mobileNumberPlaceHolder; }
            set { Set(() => MobileNumberPlaceHolder, ref _mobileNumberPlaceHolder, value); }
        }
        public string MobileNumber
        {
            get { return _mobileNumber; }
            set { Set(() => MobileNumber, ref _mobileNumber, value); }
        }
        public string EmailAddressPlaceHolder
        {
            get { return _emailAddressPlaceHolder; }
            set { Set(() => EmailAddressPlaceHolder, ref _emailAddressPlaceHolder, value); }
        }
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { Set(() => EmailAddress, ref _emailAddress, value); }
        }

        /// <summary>
        /// Unlike the other properties, this one raises no change notification, so a binding will
        /// not see changes made in code.
        /// </summary>
        public bool IsAutoInstallActive
        {
            get { return _isAutoInstallActive; }
            set { _isAutoInstallActive = value; }
        }
        public string IdTypePlaceHolder
        {
            get { return _idTypePlaceHolder; }
            set { Set(() => IdTypePlaceHolder, ref _idTypePlaceHolder, value); }
        }
        public string IdType
        {
            get { return _idType; }
            set { Set(() => IdType, ref _idType, value); }
        }
        public string IdNumberPlaceHolder
        {
            get { return _idNumberPlaceHolder; }
            set { Set(() => IdNumberPlaceHolder, ref _idNumberPlaceHolder, value); }
        }
        public string IdNumber
        {
            get { return _idNumber; }
            set { Set(() => IdNumber, ref _idNumber, value); }
        }
        public string InstallEsimDesc
        {
            get { return _installEsimDesc; }
            set { Set(() => InstallEsimDesc, ref _installEsimDesc, value); }
        }
        #endregion

    }


}
