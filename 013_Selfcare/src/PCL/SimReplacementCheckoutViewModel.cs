/*
 * Drives the SIM replacement checkout screen. It shows the customer's details from the onboarding
 * and SIM replacement data managers and requires the terms box to be ticked before it routes the
 * order by price. A paid order goes through the saved-card payment flow, whose callback submits an
 * eSIM cart. A free order either submits that cart at once (digital users) or calls a
 * free-processing endpoint, while non-digital paid orders poll a reservation status every five
 * seconds on a background task. Results end on a generic outcome screen, reached by direct
 * navigation on Android and by Messenger messages elsewhere, and LoadDataAsync must store a QR
 * response before a digital submit writes its activation URL.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Overrides the payment success and failure handlers of BasePaymentViewModel, so a completed
    /// payment leads to either a cart submission or reservation polling, and a failed one to a
    /// failure screen.
    /// </summary>
    public class SimReplacementCheckoutViewModel : BasePaymentViewModel
    {
        /// <summary>
        /// Decides ScreenName on every outcome screen: "PHYSICAL_SIM" maps to PHYSICAL_TO_ESIM and
        /// "ESIM" to ESIM_TO_ESIM. No line of this class assigns it, and every read dereferences it
        /// without a null check; on non-Android platforms it is also the payload of the navigation
        /// messages.
        /// </summary>
        public Matrixx20SimDetails _simReplacementType;
        /// <summary>
        /// Outcome key handed to GenericSuccessDataManagerNew; when the replacement type is neither
        /// of the two known values it keeps whatever it held before.
        /// </summary>
        public string ScreenName;
        #region Variabls
        /// <summary>
        /// Created afresh on each VerifyESIMReservationStatus call; within this class it is
        /// cancelled only by the polling loop itself once a final status arrives.
        /// </summary>
        protected System.Threading.CancellationTokenSource ESIMCancellationTokenSource;
        /// <summary>
        /// Token of the current source, checked at the top of every polling round.
        /// </summary>
        protected System.Threading.CancellationToken ESIMCancellationToken;
        /// <summary>
        /// Resolved from SimpleIoc only when IService is registered, otherwise left null;
        /// SubmitESIMOrder uses it to decrypt an activation URL that lacks the "LPA:" prefix.
        /// </summary>
        IService IXService;
        protected string _iDNumberValueText;
        private string _iDExpiryDateValueText;
        private string _dateOfBirthValueText;
        private string _dateOfBirthLabelText;
        private string _iDExpiryDateLabelText;
        private string _iDNumberLabelText;
        protected string _emailText;
        protected string _fullNameText;
        protected string _footerButtonText;
        private bool _confirmButtonEnabled;
        protected OoFormattedText _termsAndConditionsLabel;
        private string _beforeWeFinishLabel;
        protected bool _termsAndConditionsChecked;
        protected string _beforeWeFinishLabelColor;
        protected OoFormattedText _descriptonTermsandConditionText;
        protected string _subTitleDescription;
        protected string _fullName;
        protected string _emailAddress;
        /// <summary>
        /// Sent as isAutoInstall in every reservation poll; when true, a successful reservation is
        /// also forwarded on the "InstallESim" message. Unlike the other bound values, its property
        /// setter raises no change notification.
        /// </summary>
        private bool _isAutoInstallActive;
        protected string _installEsimDesc;
        #endregion

        public SimReplacementCheckoutViewModel() : base()
        {
            try
            {
                IsToShowToolbarShadow = false;
                BackImage = PclImages.Close_Icon;
                CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
                NavigationBarColor = "#FFFFFF";
                FooterType = OnboardingFooterTypeEnum.NONE;
                // Commands are built here, ahead of the service lookup and LoadLabels, so a throw
                // in LoadLabels, which the empty catch swallows, still leaves every command bound.
                ProceedCommand = CreateProceedButtonCommand();
                GoCancelCommand = CreateGoToCancelCommand();
                GoCancelGenericDialogCommand = CreateCancelGenericDialogCommand();
                PaymentSuccessCallbackCommand = CreatePaymentSuccessCallbackCommand();
                BackToHome = BackToHomeCommand();
                GoResendOTPCommand = CreateGoResendOTPCommand();
                GoChangeEmailCommand = CreateChangeEmailCommand();
                ShowTermsAndConditionsCheckBoxClickCommand= CreateShowTermsAndConditionsCheckBoxClickCommand();
                BeforeWeFinishLabelColor = "#000000";
                if (SimpleIoc.Default.IsRegistered<IService>())
                {
                    IXService = SimpleIoc.Default.GetInstance<IService>();
                }
                // Labels are loaded once here and again in LoadDataAsync, so the screen has texts
                // even before data loading runs.
                LoadLabels();
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Refreshes labels and resets the terms box and confirm button to unticked and disabled on
        /// every load, so returning to the screen always asks for agreement again. For digital and
        /// digital prepaid users it then generates the eSIM QR data whose stored response a later
        /// cart submission fills in.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
            TermsAndConditionsChecked = false;
            ConfirmButtonEnabled = false;
            // A screen-view analytics event is pushed on each load.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SIM_REPLACEMENT_CHECKOUT);
            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                // The loader stays on until SimChangeDigitalQRCodeGenerator clears it on either
                // outcome.
                IsLoading = true;
                // The OTP screen is dropped from the navigation stack first, so back navigation
                // from here skips it.
                _navigationService.RemoveViewFromStack("ESimVerifyOTPView");
                await SimChangeDigitalQRCodeGenerator();
            }
        }
        /// <summary>
        /// Reads display texts from the language manager and customer data from
        /// OnBoardingDataManager and SimReplacementDataManager, so values reflect the managers'
        /// state at the latest load. DigitalUserInformation, its _Name and its
        /// IdentificationDocument are dereferenced without null checks.
        /// </summary>
        private void LoadLabels()
        {
            SubTitleDescription = _languageManager.Language.Title.OnBoarding.PersonalDetails;
            EmailText = _languageManager.Language.Label.Email;
            EmailAddress = SimReplacementDataManager.Instance.email;
            FullNameText = _languageManager.Language.Title.OnBoarding.FULLNAME;
            // First and last name are joined by one space, e.g. "A" and "B" give "A B"; a null
            // first name gives an empty string even when a last name exists.
            FullName = OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName != null ? OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName + " " + OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName : string.Empty;
            IDNumberLabelText = _languageManager.Language.Title.OnBoarding.IDNUMBER;
            IDNumberValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId != null ? OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId : string.Empty;
            IDExpiryDateLabelText = _languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
            IDExpiryDateValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate.ToString() != null ? Selfcare.Utils.DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate, Selfcare.Utils.DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
            DateOfBirthLabelText = _languageManager.Language.Title.OnBoarding.DATEOFBIRTH;
            // BirthDate is nullable; only a present value is formatted in the slashed
            // day-month-year format, otherwise the field is empty.
            DateOfBirthValueText = OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate != null ? Selfcare.Utils.DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate.Value, Selfcare.Utils.DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
            BeforeWeFinishLabel = _languageManager.Language.Label.BeforeAgreeWithTermsLabel;
            InstallEsimDesc = _languageManager.Language.Label.SimInstallEsimText;
            // The agreement sentence embeds the localized terms link text in black bold, which the
            // view renders as the tappable part.
            TermsAndConditionsLabel = new OoFormattedText(_languageManager.Language.Label.IAgreeWithTermsAndConditions, _languageManager.Language.Label.TermsAndConditions, "#000000", true, false, false, null, FontStyleEnum.NotoSansBold);
            FooterButtonText = _languageManager.Language.BtnLabel.Proceed.ToUpper();
        }
        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }

        /// <summary>
        /// Each tap flips the checkbox state and sets the confirm button to match, so
        /// ProceedCommand acts exactly while the box is ticked.
        /// </summary>
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {

                TermsAndConditionsChecked = !TermsAndConditionsChecked;
                ConfirmButtonEnabled = TermsAndConditionsChecked;
            });
        }
        public RelayCommand BackToHome { get; private set; }

        private RelayCommand BackToHomeCommand()
        {
            return new RelayCommand(() =>
            {
                GoBackCommand();
            });
        }
        public RelayCommand ProceedCommand { get; private set; }

        /// <summary>
        /// Ignores taps while the confirm button is disabled. The price string from
        /// SimReplacementDataManager is parsed with double.Parse on each comparison and checked
        /// together with isFreeSim; only the two consistent pairs go ahead.
        /// </summary>
        private RelayCommand CreateProceedButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                if (ConfirmButtonEnabled)
                {
                    IsLoading = true;

                    #region New Flow
                    // Paid path: a positive price on a non-free SIM opens the saved-card payment
                    // for that amount under the ESIM_REPLACEMENT key, handing over
                    // PaymentSuccessCallbackCommand so a completed payment leads into
                    // SubmitESIMOrder.
                    if (double.Parse(SimReplacementDataManager.Instance.price) > 0 && !SimReplacementDataManager.Instance.isFreeSim)
                    {
                        await GetGenericSavedCardDetails(double.Parse(SimReplacementDataManager.Instance.price), string.Empty, "ESIM_REPLACEMENT", GeneralUtils.SupportApplePay,
                           null, null, PaymentSuccessCallbackCommand);
                    }
                    else
                    if (double.Parse(SimReplacementDataManager.Instance.price) == 0 && SimReplacementDataManager.Instance.isFreeSim)
                    {
                        // Free path, reached only for a price of exactly 0 on a free SIM: digital
                        // and digital prepaid users submit the eSIM cart at once, while others
                        // call the free-processing endpoint with just the MSISDN and email.
                        if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                        {
                            IsLoading = true;
                            await SubmitESIMOrder(false);
                        }
                        else
                        {
                            Matrixx20SimProcessFreeRequest simProcessFree = new Matrixx20SimProcessFreeRequest()
                            {
                                msisdn = SimReplacementDataManager.Instance.msisdn,
                                emailId = SimReplacementDataManager.Instance.email
                            };

                            // Success needs both HasSuccess and Result.success. A transport
                            // failure shows ErrorMessage, while a reply without success shows the
                            // server message or a generic text; both dialogs close through
                            // GoCancelCommand.
                            var responseFree = await Matrixx20SimReplacementManager.Instance.Matrixx20ESimProcessFree(simProcessFree);
                            if (responseFree.HasSuccess)
                            {
                                if (responseFree != null && responseFree.Result != null && responseFree.Result.success)
                                {
                                    // The free replacement is logged with an amount of 0.
                                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", 0, CleverTapConstants.SuccessName.SUCCESS, "", "", "");

                                    if (_simReplacementType.Type == "PHYSICAL_SIM")
                                    {
                                        ScreenName = "PHYSICAL_TO_ESIM";
                                    }
                                    else if (_simReplacementType.Type == "ESIM")
                                    {
                                        ScreenName = "ESIM_TO_ESIM";
                                    }

                                    // The outcome screen receives EmailAddress as loaded in
                                    // LoadLabels.
                                    GenericSuccessDataManagerNew onboardingSucessData = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", null, EmailAddress);
                                    NavigateTo<GenericSuccessDataManagerNew>("GenericSuccessNewView", onboardingSucessData);
                                }
                                else
                                {
                                    _popUpService.ShowGenericConfirmationDialog("header_image", responseFree.Result?.message ?? _languageManager.Language.Error.SomethingWentWrong, string.Empty,
                                                  _languageManager.Language.BtnLabel.Ok,GoCancelCommand);
                                }

                            }
                            else
                            {
                                _popUpService.ShowGenericConfirmationDialog("header_image", responseFree.ErrorMessage, string.Empty,
                                                      _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                            }

                        }
                    }
                    else
                    {
                        // Any other combination lands here, e.g. price "2.5" with isFreeSim true,
                        // or price "0" with isFreeSim false; the dialog text is a fixed English
                        // string rather than a localized one.
                        _popUpService.ShowGenericConfirmationDialog("header_image", "Something went wrong. Cart value could not be less than 0 OMR.", string.Empty,
                                                      _languageManager.Language.BtnLabel.Ok, GoCancelGenericDialogCommand);
                    }
                    #endregion

                    // The loader is cleared after every branch, once the awaited payment or
                    // submission call has returned.
                    IsLoading = false;
                }
            }); ;
        }
        public RelayCommand<int> PaymentSuccessCallbackCommand { get; private set; }
        private RelayCommand<int> CreatePaymentSuccessCallbackCommand()
        {
            // Exceptions that escape the submit are swallowed here; the submit shows its own
            // error message.
            return new RelayCommand<int>(async (transactionId) =>
            {
                try
                {
                    await SubmitESIMOrder(false, transactionId: transactionId);
                }
                catch (Exception ex)
                {

                }

            });
        }
        /// <summary>
        /// Digital and digital prepaid users go straight to cart submission with the transaction
        /// id; everyone else starts reservation polling, which builds its requests from
        /// TransactionId.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(int transactionId)
        {
            if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                IsLoading = true;
                await SubmitESIMOrder(false, transactionId: transactionId);
            }
            else
            {
                VerifyESIMReservationStatus();
            }
        }

        /// <summary>
        /// Asks the backend to generate eSIM QR data for the active user's email and current
        /// journey. On failure it removes the OTP screen from the stack and shows a retry message,
        /// falling back to the generic text when neither a result nor an error message came back.
        /// </summary>
        private async Task SimChangeDigitalQRCodeGenerator()
        {
            var responseOtpVerification = await Matrixx20OnBoardingManager.ESimQRCodeGenerator(new ESIMQRCodeGenerateRequest
            {
                Email = UserManager.Instance.ActiveUser.Email,
                Action = "generate",
                journey = JourneyDataManager.Instance.journey
            });
            if (responseOtpVerification.HasSuccess)
            {
                IsLoading = false;
                // Only the returned status is copied; the message is blank and activationUrl stays
                // unset until SubmitESIMOrder writes it onto this same stored object.
                var response = new Matrixx20ESimReservationResponse();
                response.status = responseOtpVerification.Result.Status;
                response.message = "";
                SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse = response;
                // The ICCID from the reply is kept in SimReplacementDataManager alongside the
                // stored response.
                SimReplacementDataManager.Instance.iccidCode = responseOtpVerification.Result.Iccid;
            }
            else
            {
                IsLoading = false;
                _navigationService.RemoveViewFromStack("ESimVerifyOTPView");
                if (responseOtpVerification.Result == null && responseOtpVerification.ErrorMessage == null)
                {
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);

                }
                else
                {
                    ShowRetryMessageWithCloseCommand(responseOtpVerification.ErrorMessage, BackCommand);
                }
            }
        }
        /// <summary>
        /// Builds the SIM-change cart from the data kept by the shared data managers, submits it,
        /// and then routes to the success or failure screen. Every exception is caught here, and
        /// the recovery is hiding the loader and showing a generic error message.
        /// </summary>
        private async Task SubmitESIMOrder(bool isBeforePayment, int transactionId = 0)
        {
            try
            {
                // Every call in this class passes isBeforePayment false, so the flag sent is "1";
                // true would give "0".
                var isOrderFree = isBeforePayment ? "0" : "1";
                // The cart is assembled from the DigitalRequestBuilder singleton for a SIM change
                // order, with items, billing info and the order number from
                // SimReplacementDataManager.
                var request = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.simChange, OrderType.SIMCARD_CHANGE, isOrderFree);
                request.OrderItems = DigitalRequestBuilder.Instance.GeteSIMProductItmes();
                request.BillingAccountInfo = DigitalRequestBuilder.Instance.getESIMBillingInfo();
                request.OrderNumber = SimReplacementDataManager.Instance.OrderID;


                // Payment info depends on the same flag; its currency unit is then replaced with
                // the localized currency symbol.
                request.PaymentInfo = DigitalRequestBuilder.Instance.getESIMPaymentInfo(isBeforePayment);
                request.PaymentInfo.Units_of_Currency = _languageManager.Language.Unit.OmrSymbol;
                var veltezoData = OnBoardingDataManager.Instance.UqodoData;
                // The JWT is blanked on the shared Veltezo object itself, not on a copy, so it stays
                // empty in OnBoardingDataManager after this call.
                veltezoData.JWT = "";
                request.Veltezo = veltezoData;
                request.Journey = JourneyDataManager.Instance.journey;
                // BundleId is the replacement record's id turned into text.
                request.BundleId = SimReplacementDataManager.Instance.id.ToString();
                #region DocumentList
                // Two document entries with the same type, name and base64 content are sent.
                var DocumentList = new List<DocumentList>();


                // The name is the document type short code, then the Unix timestamp of today's
                // midnight, a dot and the stored extension, so every submission on the same day
                // produces the same name.
                var documentName = String.Format(OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode + DateUtils.GetUnixTimestamp(DateTime.Now.Date) + "." + OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension);
                DocumentList.Add(new DocumentList
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = documentName,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp"
                });
                // The second entry repeats the first field for field.
                DocumentList.Add(new DocumentList
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = documentName,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp"
                });
                request.DocumentList = DocumentList;
                #endregion
                #region ContactMedium
                var ContactMedium = new List<ContactMediumRequest>();

                // The language preference is sent as one LANGUAGE_ID integer: "2" when the app
                // runs in Arabic, "1" for any other language.
                var languageValue = (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC) ? "2" : "1";

                var ContactMediumRequest = new ContactMediumRequest
                {
                    Name = "LANGUAGE_ID",
                    Value = languageValue,
                    Type = "integer"
                };
                ContactMedium.Add(ContactMediumRequest);

                request.ContactMedium = ContactMedium;
                #endregion
                // A transaction id is attached only for a non-zero argument; the free path calls
                // with the default 0 and so sends none.
                if (transactionId != 0)
                {
                    request.TransactionId = TransactionId.ToString();
                }

                var responseOtpVerification = await Matrixx20OnBoardingManager.SubmitCart(request);

                // Success needs both a result and HasSuccess; anything else goes to the failure
                // branch, which still opens an outcome screen rather than a dialog.
                if (responseOtpVerification.Result != null && responseOtpVerification.HasSuccess)
                {
                    IsLoading = false;
                    // The success event carries the parsed price and the server's status.
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, responseOtpVerification.Result.Status, "", "");

                    // An empty URL is stored as empty, a value containing "LPA:" is stored as it
                    // is, and any other value is decrypted through IXService with the key and IV
                    // from Globals. The write assumes ESimQRCodeGeneratorResponse was stored
                    // earlier by SimChangeDigitalQRCodeGenerator; if it is null, the exception
                    // falls to the catch below.
                    if (!string.IsNullOrEmpty(responseOtpVerification.Result.ActivationURL))
                    {
                        if (!responseOtpVerification.Result.ActivationURL.Contains("LPA:"))
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = IXService.DecryptString(Globals.QRSecreteCode, responseOtpVerification.Result.ActivationURL, Globals.QRIV);
                        }
                        else
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = responseOtpVerification.Result.ActivationURL;
                        }
                    }
                    else
                    {
                        SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = string.Empty;
                    }

                    // On Android the view model navigates itself on the main thread; on other
                    // platforms it sends _simReplacementType under the NavigateToSuccess key,
                    // leaving navigation to whichever view subscribes.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        RunOnMainThread(() =>
                        {
                            if (_simReplacementType.Type == "PHYSICAL_SIM")
                            {
                                ScreenName = "PHYSICAL_TO_ESIM";
                            }
                            else if (_simReplacementType.Type == "ESIM")
                            {
                                ScreenName = "ESIM_TO_ESIM";
                            }

                            GenericSuccessDataManagerNew onboardingSucessData = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", null, EmailAddress);
                            NavigateTo<GenericSuccessDataManagerNew>("GenericSuccessNewView", onboardingSucessData);
                        });
                    }
                    else
                    {
                        Messenger.Default.Send<Matrixx20SimDetails>(_simReplacementType, "NavigateToSuccess");
                    }}
                else
                {
                    // The failure event carries the server's ErrorMessage in place of a status.
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, responseOtpVerification.ErrorMessage, "", "");

                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        RunOnMainThread(() =>
                        {
                            // On Android the loader is cleared inside the main-thread block, just
                            // before the FAILED outcome screen opens.
                            IsLoading = false;
                            if (_simReplacementType.Type == "PHYSICAL_SIM")
                            {
                                ScreenName = "PHYSICAL_TO_ESIM";
                            }
                            else if (_simReplacementType.Type == "ESIM")
                            {
                                ScreenName = "ESIM_TO_ESIM";
                            }

                            GenericSuccessDataManagerNew onboardingSucessData = new GenericSuccessDataManagerNew(ScreenName, "FAILED", null, EmailAddress);
                            NavigateTo<GenericSuccessDataManagerNew>("GenericSuccessNewView", onboardingSucessData);
                        });
                    }
                    else
                    {
                        // Non-Android platforms get the same payload under the NavigateToFailure
                        // key.
                        Messenger.Default.Send<Matrixx20SimDetails>(_simReplacementType, "NavigateToFailure");
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from the request builders or the activation URL
                // step, ends here: the loader is turned off and a generic retry message is shown
                // on the main thread, with no outcome screen.
                IsLoading = false;
                RunOnMainThread(() =>
                {
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
                });
            }
        }

        /// <summary>
        /// A failed payment clears the navigation stack and opens GenericSuccessView with the
        /// ESIM_PAYMENT and FAILED keys, so back navigation cannot return to the checkout.
        /// </summary>
        protected override void PaymentFailedHandler()
        {
            RunOnMainThread(() =>
            {
                GenericSuccessDataManager onboardingSucessData = new GenericSuccessDataManager("ESIM_PAYMENT", "FAILED", string.Empty, string.Empty, "", "", "", "", "", "");
                NavigateTo<GenericSuccessDataManager>("GenericSuccessView", onboardingSucessData, navigationStackMode: NavigationStackMode.CLEAR_STACK);
            });
        }
        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Close action of the free-processing error dialogs in ProceedCommand.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                _popUpService.DismissOGOTPVerificationDialog();
            });
        }
        public RelayCommand GoCancelGenericDialogCommand { get; private set; }
        /// <summary>
        /// Close action of the dialog shown for a price and free flag that do not match.
        /// </summary>
        private RelayCommand CreateCancelGenericDialogCommand()
        {
            return new RelayCommand(() =>
            {
                _popUpService.DismissOGGenericDialog();
            });
        }
        public RelayCommand GoChangeEmailCommand { get; private set; }
        /// <summary>
        /// The keyboard is dismissed through a message before EditProfileView opens.
        /// </summary>
        private RelayCommand CreateChangeEmailCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send<string>("Dismiss", "DismissKeyboard");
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
        #region Methods


        /// <summary>
        /// Polls the reservation endpoint on a background task. SUCCESS or FAILED ends the loop and
        /// cancels the source; any other status, or a null response or result, just starts another
        /// round. The task from StartNew is not awaited and, because the lambda is async, completes
        /// at its first await; the token passed to StartNew only prevents a start that is already
        /// cancelled.
        /// </summary>
        private void VerifyESIMReservationStatus()
        {
            ESIMCancellationTokenSource = new System.Threading.CancellationTokenSource();
            // The loop stops either through this local flag or through the cancellation token.
            var shouldCheckTransactionStatus = true;
            ESIMCancellationToken = ESIMCancellationTokenSource.Token;
            System.Threading.Tasks.Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    if (!ESIMCancellationToken.IsCancellationRequested)
                    {
                        // The delay comes before the request, so the first check happens 5 seconds
                        // after payment and each later one 5 seconds after the previous reply.
                        await System.Threading.Tasks.Task.Delay(5000);

                        Matrixx20ESimReservationRequest request = new Matrixx20ESimReservationRequest
                        {
                            msisdn = SimReplacementDataManager.Instance.msisdn,
                            isAutoInstall = IsAutoInstallActive,
                            transactionId = TransactionId.Value,
                        };

                        var responseOtpVerification = await Matrixx20SimReplacementManager.Instance.Matrixx20ESimReserve(request);

                        // Statuses are compared with the enum member names as strings, e.g.
                        // "SUCCESS".
                        if (responseOtpVerification?.Result?.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                        {
                            IsLoading = false;
                            shouldCheckTransactionStatus = false;
                            ESIMCancellationTokenSource.Cancel();
                            RunOnMainThread(() =>
                            {
                                _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, "", "", "");
                                GenericSuccessDataManager onboardingSucessData = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "SUCCESS", string.Empty, string.Empty, "", "", "", "", "", "");
                                NavigateTo<GenericSuccessDataManager>("GenericSuccessView", onboardingSucessData);
                            });
                            // The install message is sent from the background task after
                            // navigation has been queued on the main thread.
                            if (IsAutoInstallActive)
                            {
                                Messenger.Default.Send<Matrixx20ESimReservationResponse>(responseOtpVerification.Result, "InstallESim");
                            }
                        }
                        else if (responseOtpVerification?.Result?.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                        {
                            shouldCheckTransactionStatus = false;
                            ESIMCancellationTokenSource.Cancel();
                            RunOnMainThread(() =>
                            {
                                IsLoading = false;
                            });
                            RunOnMainThread(() =>
                            {
                                _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, "", "", "");
                                GenericSuccessDataManager onboardingSucessData = new GenericSuccessDataManager("ESIM_ACTIVATION_STATUS", "FAILED", string.Empty, string.Empty, "", "", "", "", "", "");
                                NavigateTo<GenericSuccessDataManager>("GenericSuccessView", onboardingSucessData);
                            });
                        }
                    }
                    else
                    {
                        // A token cancelled before a round starts ends the loop without another
                        // request.
                        shouldCheckTransactionStatus = false;
                    }
                }
            }, ESIMCancellationToken);
        }
        /// <summary>
        /// After the base cleanup the checkbox and confirm button are reset, matching
        /// LoadDataAsync.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            TermsAndConditionsChecked = false;
            ConfirmButtonEnabled = false;
        }
        private void ESimReservationSuccess()
        {

        }
        /// <summary>
        /// Logs the tap, then opens the onboarding terms page in a web dialog: the English address
        /// when the layout is left-to-right, the Arabic one otherwise.
        /// </summary>
        public void ShowTermsAndConditionsWebDialog()
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.ACCEPT_TERMS_RADIO_BTN);
            string title = _languageManager.Language.Label.TermsAndConditions;
            string okButtonText = _languageManager.Language.BtnLabel.Ok;
            var TermAndCondition = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;

            _popUpService.ShowWebDialog(title, null, null, TermAndCondition, null, "");
        }
        #endregion

        #region Bindings

        /// <summary>
        /// The bindable properties below use Set, which raises a change notification only when the
        /// new value differs from the stored one.
        /// </summary>
        public string IDNumberValueText
        {
            get { return _iDNumberValueText; }
            set
            {
                Set(() => IDNumberValueText, ref _iDNumberValueText, value);
            }
        }
        public string IDExpiryDateValueText
        {
            get { return _iDExpiryDateValueText; }
            set
            {
                Set(() => IDExpiryDateValueText, ref _iDExpiryDateValueText, value);
            }
        }
        public string DateOfBirthValueText
        {
            get { return _dateOfBirthValueText; }
            set
            {
                Set(() => DateOfBirthValueText, ref _dateOfBirthValueText, value);
            }
        }
        public string DateOfBirthLabelText
        {
            get { return _dateOfBirthLabelText; }
            set
            {
                Set(() => DateOfBirthLabelText, ref _dateOfBirthLabelText, value);
            }
        }
        public string IDExpiryDateLabelText
        {
            get { return _iDExpiryDateLabelText; }
            set
            {
                Set(() => IDExpiryDateLabelText, ref _iDExpiryDateLabelText, value);
            }
        }
        public string IDNumberLabelText
        {
            get { return _iDNumberLabelText; }
            set
            {
                Set(() => IDNumberLabelText, ref _iDNumberLabelText, value);
            }
        }
        public string EmailText
        {
            get { return _emailText; }
            set
            {
                Set(() => EmailText, ref _emailText, value);
            }
        }
        public string FullNameText
        {
            get { return _fullNameText; }
            set
            {
                Set(() => FullNameText, ref _fullNameText, value);
            }
        }
        public string FooterButtonText
        {
            get { return _footerButtonText; }
            set
            {
                Set(() => FooterButtonText, ref _footerButtonText, value);
            }
        }
        /// <summary>
        /// Gate read by ProceedCommand; in this class it changes only through the checkbox command,
        /// LoadDataAsync and Clean.
        /// </summary>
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
        public string BeforeWeFinishLabel
        {
            get
            {
                return _beforeWeFinishLabel;
            }
            set
            {
                Set(() => BeforeWeFinishLabel, ref _beforeWeFinishLabel, value);
            }
        }
        /// <summary>
        /// Toggled by the checkbox command; LoadDataAsync and Clean force it back to false.
        /// </summary>
        public bool TermsAndConditionsChecked
        {
            get
            {
                return _termsAndConditionsChecked;
            }
            set
            {
                Set(() => TermsAndConditionsChecked, ref _termsAndConditionsChecked, value);
            }
        }
        public string BeforeWeFinishLabelColor
        {
            get
            {
                return _beforeWeFinishLabelColor;
            }
            set
            {
                Set(() => BeforeWeFinishLabelColor, ref _beforeWeFinishLabelColor, value);
            }
        }
        public OoFormattedText DescriptonTermsandConditionText
        {
            get
            {
                return _descriptonTermsandConditionText;
            }
            set
            {
                Set(() => DescriptonTermsandConditionText, ref _descriptonTermsandConditionText, value);
            }
        }
        public string SubTitleDescription
        {
            get
            {
                return _subTitleDescription;
            }
            set
            {
                Set(() => SubTitleDescription, ref _subTitleDescription, value);
            }
        }
        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                Set(() => FullName, ref _fullName, value);
            }
        }
        /// <summary>
        /// Filled from the SimReplacementDataManager email in LoadLabels and passed to every
        /// new-style outcome screen.
        /// </summary>
        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                Set(() => EmailAddress, ref _emailAddress, value);
            }
        }

        public bool IsAutoInstallActive { get => _isAutoInstallActive; set => _isAutoInstallActive = value; }
        public string InstallEsimDesc { get => _installEsimDesc; set => Set(() => InstallEsimDesc, ref _installEsimDesc, value); }

        #endregion
        /// <summary>
        /// Messenger keys for this screen; the literals "NavigateToSuccess", "NavigateToFailure",
        /// "InstallESim" and "DismissKeyboard" sent in this class equal these constants, so
        /// subscribers can register with them.
        /// </summary>
        public static class SimReplacementMessengerKeys
        {
            public const string SimReplacementSuccess = "SimReplacementSuccess";
            public const string DismissKeyboard = "DismissKeyboard";
            public const string InstallESim = "InstallESim";
            public const string PaymentSuccess = "PaymentSuccess";
            public const string NavigateToSuccess = "NavigateToSuccess";
            public const string NavigateToFailure = "NavigateToFailure";
        }
    }
}
