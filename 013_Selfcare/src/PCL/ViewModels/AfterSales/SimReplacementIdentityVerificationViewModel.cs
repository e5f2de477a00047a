/*
 * Drives the identity step of an eSIM replacement: it shows four verification steps, starts an ID
 * scan and receives the result through VeltezoCallBackCommand. The scan is kept in VeltezoData and
 * copied into the shared OnBoardingDataManager user records. NavigateToCheckout then either
 * charges the price through the saved-card payment or, for a free SIM, goes straight on. Both
 * routes reach SimChangeDigitalQRCodeGenerator, which requests a QR code and hands over to
 * SubmitESIMOrder to submit the cart and open a success or failure screen.
 * SimReplacementDataManager supplies price, free flag, order and bundle data and receives the QR
 * status, ICCID and activation URL, and _simReplacementType must be set before the order is
 * submitted.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System.Threading.Tasks;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.Extensions;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL;
using Plugin.Settings;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Builds on BasePaymentViewModel, whose members supply the scan launcher, saved-card payment,
    /// loading flag, navigation and retry dialogs used here. The steps run in this order: scan
    /// callback, user data update, payment when a price is due, QR generation, cart submission.
    /// </summary>
    public class SimReplacementIdentityVerificationViewModel : BasePaymentViewModel
    {
        /// <summary>
        /// Result-screen key chosen in SubmitESIMOrder from _simReplacementType.Type; for types
        /// other than PHYSICAL_SIM, ESIM and ESIM_PKI it keeps whatever value it already had.
        /// </summary>
        public string ScreenName;
        protected FastObservableCollection<VerificationStep> _stepsList;
        /// <summary>
        /// Replacement target whose Type picks the result screen and which is the payload of the
        /// NavigateToSuccess and NavigateToFailure messages; it is read without a null check, so it
        /// has to be assigned before SubmitESIMOrder runs.
        /// </summary>
        public Matrixx20SimDetails _simReplacementType;
        /// <summary>
        /// Resolved from the SimpleIoc container in the constructor only when an IService is
        /// registered, otherwise it stays null; SubmitESIMOrder uses it to decrypt activation URLs.
        /// </summary>
        private IService IXService;
        /// <summary>
        /// Backing field for EmailAddress, which SubmitESIMOrder fills from the active user and
        /// passes to the result screen.
        /// </summary>
        protected string _emailAddress;
        private string _simReplacementHeaderText;
        private string _selectAnOptionText;
        private string _selectMobileNumberDesc;
        private string _selectMobileNumberText;
        private string _otpDescription;
        private string _footerNumberdescription;
        private string _footerPriceDescription;
        private string _verifyButtonTitle;
        /// <summary>
        /// Every property in this class goes through MvvmLight's Set, which stores the value and
        /// raises a change notification only when the new value differs from the current one.
        /// </summary>
        public FastObservableCollection<VerificationStep> StepList
        {
            get
            {
                return this._stepsList;
            }
            set
            {
                Set<FastObservableCollection<VerificationStep>>(() => StepList, ref _stepsList, value);
            }
        }
        private FastObservableCollection<Matrixx20LinkedNumbersDetails> _simReplacementLinkedNumbers;
        public string EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            set
            {
                Set<string>(() => EmailAddress, ref _emailAddress, value);
            }
        }
        protected string _numberLabelText;
        /// <summary>
        /// Sets the page colours and button text, creates an empty step list for LoadDataAsync to
        /// fill, and builds the commands the view binds to. VeltezoCallBackCommand and
        /// PaymentSuccessCallbackCommand must exist before any scan or payment starts, because they
        /// are handed to the base class as callbacks.
        /// </summary>
        public SimReplacementIdentityVerificationViewModel()
        {
            IsToHideBackButton = false;
            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            VerifyButtonTitle = _languageManager.Language.Msg.ProccedToScanID;
            IsFooterEnabled = true;
            StepList = new FastObservableCollection<VerificationStep>();
            VerifyCommand = CreateVerifyButtonCommand();
            LaunchVeltezoCommand = CreateLaunchVeltezoCommand();
            VeltezoCallBackCommand = CreateVeltezoCallBackCommand();
            PaymentSuccessCallbackCommand = CreatePaymentSuccessCallbackCommand();
            if (GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.IsRegistered<IService>())
            {
                IXService = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IService>();
            }
        }

        /// <summary>
        /// Builds four fixed, localised steps numbered 1 to 4 and passes them to Reset on the
        /// existing collection rather than assigning a new one, so the bound view keeps the same
        /// collection instance.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            System.Collections.Generic.List<VerificationStep> stepsList = new System.Collections.Generic.List<VerificationStep>()
            {
                new VerificationStep { Number = 1 ,Title =_languageManager.Language.Msg.prepare_your_id ,Description=_languageManager.Language.Msg.enable_camera_to_scan_ID},
               new VerificationStep { Number = 2 , Title = _languageManager.Language.Msg.scan_both_sides , Description = _languageManager.Language.Msg.scan_front_back_wait},
               new VerificationStep { Number = 3 , Title = _languageManager.Language.Msg.facial_verify , Description = _languageManager.Language.Msg.camera_enable},
               new VerificationStep { Number = 4 , Title = _languageManager.Language.Msg.pay_online , Description = _languageManager.Language.Msg.pay_omani_international}
            };
            StepList.Reset(stepsList);

        }

        #region verify button
        public RelayCommand VerifyCommand { get; private set; }
        /// <summary>
        /// Runs LaunchVeltezo and catches any exception, so a failed launch ends without a message
        /// to the user.
        /// </summary>
        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    await LaunchVeltezo();
                }
                catch (Exception e)
                {

                }
            });
        }
        #endregion
        #region Launch Veltezo Command

        public RelayCommand LaunchVeltezoCommand { get; private set; }
        /// <summary>
        /// Runs the same LaunchVeltezo as VerifyCommand, without an extra catch around it;
        /// LaunchVeltezo has its own catch around the token request.
        /// </summary>
        private RelayCommand CreateLaunchVeltezoCommand()
        { 
            return new RelayCommand(async () =>
            {
               await LaunchVeltezo();
            });
        }
        #endregion

        #region Go Cancel Command

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Closes the open generic dialog first and then navigates to HomeView, so the dialog is
        /// not left over the home page.
        /// </summary>
        private RelayCommand CreateCancelCommandCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericDialog();
                NativeOrMvvmNavigateTo("HomeView");
            });
        }

        #endregion
        protected bool _isNFCSupportPopupShown;
        protected bool _numberFieldHasBeenSelected;
        #region Payment Success Callback Command

        public RelayCommand<int> PaymentSuccessCallbackCommand { get; private set; }
        /// <summary>
        /// Passed to GetGenericSavedCardDetails as the callback that receives the payment's
        /// transaction id. It clears the loading flag, stores the id in TransactionId for
        /// SubmitESIMOrder and generates the QR code; any failure shows a retry message whose close
        /// runs BackCommand.
        /// </summary>
        private RelayCommand<int> CreatePaymentSuccessCallbackCommand()
        {
            return new RelayCommand<int>(async (transactionId) =>
            {
                try
                {
                    IsLoading = false;
                    TransactionId = transactionId;
                    await SimChangeDigitalQRCodeGenerator();
                }
                catch (Exception e)
                {
                    IsLoading = false;
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
                }
            });
        }

        #endregion
        #region Properties
        public string SimReplacementHeaderText
        {
            get
            {
                return this._simReplacementHeaderText;
            }
            set
            {
                Set<string>(() => SimReplacementHeaderText, ref _simReplacementHeaderText, value);
            }
        }

        public string SelectAnOptionText
        {
            get
            {
                return this._selectAnOptionText;
            }
            set
            {
                Set<string>(() => SelectAnOptionText, ref _selectAnOptionText, value);
            }
        }

        public string SelectMobileNumberDesc
        {
            get
            {
                return this._selectMobileNumberDesc;
            }
            set
            {
                Set<string>(() => SelectMobileNumberDesc, ref _selectMobileNumberDesc, value);
            }
        }

        public string SelectMobileNumberText
        {
            get
            {
                return this._selectMobileNumberText;
            }
            set
            {
                Set<string>(() => SelectMobileNumberText, ref _selectMobileNumberText, value);
            }
        }

        public string OtpDescription
        {
            get
            {
                return this._otpDescription;
            }
            set
            {
                Set<string>(() => OtpDescription, ref _otpDescription, value);
            }
        }

        public string FooterNumberdescription
        {
            get
            {
                return this._footerNumberdescription;
            }
            set
            {
                Set<string>(() => FooterNumberdescription, ref _footerNumberdescription, value);
            }
        }
        public string FooterPriceDescription
        {
            get
            {
                return this._footerPriceDescription;
            }
            set
            {
                Set<string>(() => FooterPriceDescription, ref _footerPriceDescription, value);
            }
        }

        public string VerifyButtonTitle
        {
            get
            {
                return this._verifyButtonTitle;
            }
            set
            {
                Set<string>(() => VerifyButtonTitle, ref _verifyButtonTitle, value);
            }
        }

        public FastObservableCollection<Matrixx20LinkedNumbersDetails> SimReplacementLinkedNumbers
        {
            get
            {
                return this._simReplacementLinkedNumbers;
            }
            set
            {
                Set<FastObservableCollection<Matrixx20LinkedNumbersDetails>>(() => SimReplacementLinkedNumbers, ref _simReplacementLinkedNumbers, value);
            }
        }

        public string NumberLabelText
        {
            get
            {
                return this._numberLabelText;
            }
            set
            {
                Set<string>(() => NumberLabelText, ref _numberLabelText, value);
            }
        }

        public bool IsNFCSupportPopupShown
        {
            get
            {
                return this._isNFCSupportPopupShown;
            }
            set
            {
                Set<bool>(() => IsNFCSupportPopupShown, ref _isNFCSupportPopupShown, value);
            }
        }
        public bool NumberFieldHasBeenSelected
        {
            get
            {
                return this._numberFieldHasBeenSelected;
            }
            set
            {
                Set<bool>(() => NumberFieldHasBeenSelected, ref _numberFieldHasBeenSelected, value);
            }
        }
        protected bool disableNumberSelection;
        public bool DisableNumberSelection
        {
            get
            {
                return this.disableNumberSelection;
            }
            set
            {
                Set<bool>(() => DisableNumberSelection, ref disableNumberSelection, value);
            }
        }
        #endregion
        /// <summary>
        /// Last scan result, set by VeltezoCallBackCommand; UpdateuserInformation,
        /// UpdateMatrixUserInformation and SaveChangesAsync all read it without a null check.
        /// </summary>
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;
        /// <summary>
        /// Shows loading and asks the base class for a scanning token under the ESIM_REPLACEMENT
        /// journey, passing VeltezoCallBackCommand to receive the result.
        /// </summary>
        private async Task LaunchVeltezo()
        {
            try
            {
                IsLoading = true;
                // Scan results come back through VeltezoCallBackCommand rather than through this
                // await, so the loading flag set afterwards does not reflect the callback's work.
                await GetTokenFromVeltezo(false, VeltezoCallBackCommand, "ESIM_REPLACEMENT", true, null);
                IsLoading = false;
            }
            catch (Exception e)
            {

            }
        } 
        #region VeltezoCallBackCommand

        /// <summary>
        /// Receives a pair of the scan result and a JWT string; the result drives the user data
        /// update and the JWT goes into the UqodoData record built by SaveChangesAsync. A failure
        /// only clears the loading flag and shows no message.
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> VeltezoCallBackCommand { get; set; }
        private RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> CreateVeltezoCallBackCommand()
        {
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse,string)>(async (response) =>
            {
                try
                {
                    // VeltezoData has to be set before SaveChangesAsync, because
                    // UpdateuserInformation reads all identity fields from it.
                    VeltezoData = response.Item1;
                    IsLoading = true;
                   await SaveChangesAsync(response.Item2);
                    // Reached once SaveChangesAsync returns, which can be before any payment
                    // finishes, since NavigateToCheckout is started without being awaited.
                    IsNFCSupportPopupShown = false;
                }
                catch (Exception e)
                {
                    IsLoading = false;
                }
            });
        }


        /// <summary>
        /// Copies the scan into the user records, stores the scan identifiers with the JWT as
        /// OnBoardingDataManager.Instance.UqodoData, sets the onboarding flags and starts checkout.
        /// If UpdateuserInformation throws, for example when the countries list could not be
        /// loaded, none of this is stored and a retry message is shown instead.
        /// </summary>
        private async Task SaveChangesAsync(string jwt)
        {
            try
            {
                await UpdateuserInformation();
                // AccessToken comes from the token already held by OnBoardingDataManager, while
                // the image and document ids come from VeltezoData.
                OnBoardingDataManager.Instance.UqodoData = new Veltezo
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // NavigateToCheckout is async void, so this call returns at its first await and
                // anything it throws after that point does not reach the catch below.
                NavigateToCheckout();
            }
            catch (Exception ex)
            {
                IsLoading = false;
                ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
            }
        }

        /// <summary>
        /// Chooses the route from price and free flag together: a price above zero on a non-free
        /// SIM pays with a saved card and continues in PaymentSuccessCallbackCommand, while a zero
        /// price on a free SIM goes straight to QR generation. For example "2.5" with isFreeSim
        /// false charges 2.5, and "0" with isFreeSim true skips payment; a mixed pair such as "0"
        /// with isFreeSim false matches neither branch and nothing is started. The price string is
        /// parsed with the current culture.
        /// </summary>
        public async void NavigateToCheckout()
        {
            if (double.Parse(SimReplacementDataManager.Instance.price) > 0 && !SimReplacementDataManager.Instance.isFreeSim)
            {
                IsLoading = true;
                await GetGenericSavedCardDetails(Double.Parse(SimReplacementDataManager.Instance.price), string.Empty, "ESIM_REPLACEMENT",
                GeneralUtils.SupportApplePay, null, null, PaymentSuccessCallbackCommand);
            }
            else if (double.Parse(SimReplacementDataManager.Instance.price) == 0 && SimReplacementDataManager.Instance.isFreeSim)
            {
                IsLoading = true;
                await SimChangeDigitalQRCodeGenerator();
            }
        }
        /// <summary>
        /// Requests QR generation for the active user's email with action "generate" and the
        /// current journey. On success it stores a reservation response holding only the returned
        /// status and an empty message, plus the ICCID, in SimReplacementDataManager, then submits
        /// the order with TransactionId, or 0 when that has no value. On failure it shows the
        /// service's error message, or the generic one when both result and message are missing.
        /// </summary>
        private async Task SimChangeDigitalQRCodeGenerator()
        {
            Matrixx20Response<ESIMQRCodeRequestResponse> resultQR = await Matrixx20OnBoardingManager.ESimQRCodeGenerator(new ESIMQRCodeGenerateRequest
            {
                Email = UserManager.Instance.ActiveUser.Email,
                Action = "generate",
                journey = Selfcare.PCL.Legacy.DAL.Models.SecurityLayer.JourneyDataManager.Instance.journey
            });

            if (resultQR.HasSuccess)
            {
                // SubmitESIMOrder later writes the activation URL into this object, so it has to
                // be stored in SimReplacementDataManager before the order is submitted.
                Matrixx20ESimReservationResponse eSimReservationResponse = new Matrixx20ESimReservationResponse();
                eSimReservationResponse.status = resultQR.Result.Status;
                eSimReservationResponse.message = "";
                SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse = eSimReservationResponse;
                SimReplacementDataManager.Instance.iccidCode = resultQR.Result.Iccid;
                await SubmitESIMOrder(false, TransactionId.GetValueOrDefault());
                return;
            }
            else
            {
                IsLoading = false;
                if (resultQR.Result == null && resultQR.ErrorMessage == null)
                {
                    ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
                }
                else
                {
                    ShowRetryMessageWithCloseCommand(resultQR.ErrorMessage, BackCommand);
                }
            }
        }
        /// <summary>
        /// Builds the SIM-change cart from the shared data managers, submits it, then reports the
        /// outcome to the analytics service and to a result screen. isBeforePayment picks the
        /// credit-check flag and the payment info.
        /// </summary>
        private async Task SubmitESIMOrder(bool isBeforePayment, int TransactionID = 0)
        {
            try
            {
                // true sends "0" and false sends "1"; SimChangeDigitalQRCodeGenerator passes
                // false, giving "1".
                string skipCreditCheck = isBeforePayment ? "0" : "1";
                var createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.simChange, OrderType.SIMCARD_CHANGE,
                    skipCreditCheck);
                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GeteSIMProductItmes();
                createCartRequest.BillingAccountInfo = DigitalRequestBuilder.Instance.getESIMBillingInfo();
                createCartRequest.OrderNumber = SimReplacementDataManager.Instance.OrderID;
                createCartRequest.PaymentInfo = DigitalRequestBuilder.Instance.getESIMPaymentInfo(isBeforePayment);
                createCartRequest.PaymentInfo.Units_of_Currency = _languageManager.Language.Unit.OmrSymbol;
                // Depends on SaveChangesAsync having set UqodoData; the request is sent with its
                // JWT empty.
                createCartRequest.Veltezo = OnBoardingDataManager.Instance.UqodoData;
                createCartRequest.Veltezo.JWT = "";
                createCartRequest.Journey = JourneyDataManager.Instance.journey;
                createCartRequest.BundleId = SimReplacementDataManager.Instance.id.ToString();
                List<DocumentList> docList = new List<DocumentList>();
                // The name is the document short code, then the value DateUtils.GetUnixTimestamp
                // gives for today's date, then a dot and the extension, e.g. "passport" + T + "."
                // + extension. Content and extension come from the IdentificationDocument that
                // UpdateuserInformation built when the scan had a front image id.
                var documentNameExtention = string.Format(OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode + DateUtils.GetUnixTimestamp(DateTime.Now.Date).ToString() + "." + OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension);
                docList.Add(new DocumentList
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = documentNameExtention,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp",
                });
                docList.Add(new DocumentList
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = documentNameExtention,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp",
                });
                createCartRequest.DocumentList = docList;
                EmailAddress = UserManager.Instance.ActiveUser.Email;
                var additionalFieldsRequest = new List<ContactMediumRequest>();
                // Arabic maps to "2" and every other language to "1", sent as the LANGUAGE_ID
                // contact medium.
                var languageVal = Globals.ActiveLanguage == Language.ARABIC ? "2" : "1";
                ContactMediumRequest languageID = new ContactMediumRequest
                {
                    Name = "LANGUAGE_ID",
                    Value = languageVal,
                    Type = "integer",
                };
                additionalFieldsRequest.Add(languageID);
                createCartRequest.ContactMedium = additionalFieldsRequest;
                // The parameter only decides whether an id is sent; the value written is the
                // TransactionId property set by PaymentSuccessCallbackCommand. On the free route
                // TransactionId has no value, 0 is passed in and no id is sent.
                if(TransactionID != 0)
                {
                    createCartRequest.TransactionId = TransactionId.ToString();
                }
                var resultCart = await Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
                // Success needs both a result and HasSuccess; a response with HasSuccess true but
                // a null Result takes the failure branch.
                if (resultCart.Result != null && resultCart.HasSuccess)
                {
                    IsLoading = false;
                    // The analytics event carries the price, parsed again here, and the cart
                    // status; a price that does not parse throws into the catch below.
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", Double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, resultCart.Result.Status,"","");
                    if (!string.IsNullOrEmpty(resultCart.Result.ActivationURL))
                    {
                        // A URL already containing "LPA:" is stored as it is; any other non-empty
                        // value is decrypted through IXService with the key and IV from Globals. A
                        // null or empty URL is stored as an empty string.
                        if (!resultCart.Result.ActivationURL.Contains("LPA:"))
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = IXService.DecryptString(Globals.QRSecreteCode, resultCart.Result.ActivationURL, Globals.QRIV);
                        }
                        else
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = resultCart.Result.ActivationURL;
                        }
                    }
                    else
                    {
                        SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = string.Empty;
                    }
                    // On iOS this view model navigates itself on the main thread; on other
                    // platforms it sends the replacement details with the NavigateToSuccess token
                    // and leaves navigation to whoever receives that message.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        RunOnMainThread(() =>
                        {
                            // PHYSICAL_SIM maps to PHYSICAL_TO_ESIM, and ESIM or ESIM_PKI to
                            // ESIM_TO_ESIM; the key goes with status "SUCCESS" and the email to
                            // GenericSuccessNewView.
                            if (_simReplacementType.Type == "PHYSICAL_SIM")
                                ScreenName = "PHYSICAL_TO_ESIM";
                            if (_simReplacementType.Type == "ESIM" || _simReplacementType.Type == "ESIM_PKI")
                                ScreenName = "ESIM_TO_ESIM";
                            GenericSuccessDataManagerNew genericSuccessDataManager = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", null, EmailAddress);
                            NavigateTo("GenericSuccessNewView", genericSuccessDataManager);
                        });
                    }
                    else
                    {
                        Messenger.Default.Send<Matrixx20SimDetails>(_simReplacementType, "NavigateToSuccess");
                    }
                }
                else
                {
                    // Mirrors the success path: the analytics event carries the error message, and
                    // the same result screen opens with status "FAILED" on iOS, while other
                    // platforms are sent NavigateToFailure.
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", Double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE, resultCart.ErrorMessage,"","");
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        RunOnMainThread(() =>
                        {
                            IsLoading = false;
                            if (_simReplacementType.Type == "PHYSICAL_SIM")
                                ScreenName = "PHYSICAL_TO_ESIM";
                            if (_simReplacementType.Type == "ESIM" || _simReplacementType.Type == "ESIM_PKI")
                                ScreenName = "ESIM_TO_ESIM";
                            GenericSuccessDataManagerNew genericSuccessDataManager = new GenericSuccessDataManagerNew(ScreenName, "FAILED", null, EmailAddress);
                            NavigateTo("GenericSuccessNewView", genericSuccessDataManager);
                        });
                    }
                    else
                    {
                        Messenger.Default.Send<Matrixx20SimDetails>(_simReplacementType, "NavigateToFailure");
                    }


                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed price parse or decryption, ends in a generic
                // retry message whose close runs BackCommand.
                IsLoading = false;
                ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.SomethingWentWrong, BackCommand);
            }

        }
        /// <summary>
        /// Copies VeltezoData into DigitalUserInformation: names, gender, nationality, dates,
        /// document type and, when there is a front image id, an IdentificationDocument with empty
        /// content, then fills the second record through UpdateMatrixUserInformation. Exceptions
        /// are rethrown so SaveChangesAsync stops before storing scan data or starting checkout.
        /// </summary>
        private async Task UpdateuserInformation()
        {
            try
            {
                // A new Name replaces any earlier one, so no part of a previous scan remains.
                // Primary and secondary names take precedence, and when empty the first and last
                // names are used, e.g. an empty PrimaryName with FirstName "A" gives "A".
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;

                // A null gender is stored as "MALE"; an empty string is kept as it is.
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender == null ? "MALE" : VeltezoData.Gender;
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);

                // Countries are loaded once and reused; if that request fails the list stays null
                // and the lookup below throws, which the surrounding catch passes on, skipping the
                // rest of this update.
                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }

                // Find returns null when no country matches the ISO code, and the nationality id
                // is then left unset. The placeholder entry inserted at index 0 has no ISO set, so
                // it matches only a missing nationality code.
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode);
                if (country != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.NationalityCode;

                // Document type id "1" maps to the civil ID codes, "6" to the resident card, and
                // any other value, null included, to passport.
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }

                // Without a front image id the earlier IdentificationDocument is left in place.
                if (VeltezoData.FrontImageId != null)
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };
                }
                await UpdateMatrixUserInformation();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Fills UserInformation from the same scan: the full name goes into FirstName with the
        /// other name parts empty, the gender is copied without the "MALE" default used above, and
        /// the document content is the front image id with the JPEG constant as extension. Every
        /// exception is caught here, so a failure such as a null countries list leaves this record
        /// partly updated while UpdateuserInformation carries on.
        /// </summary>
        private async Task UpdateMatrixUserInformation()
        {
            try
            {
                OnBoardingDataManager.Instance.UserInformation._Name = new Name
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty,
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode);
                if (country != null)
                    OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.UserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                };
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Loads the country list into OnBoardingDataManager and inserts a localised placeholder at
        /// index 0. On an unsuccessful response or an exception Countries is left as it was, which
        /// is null if no earlier load succeeded, so both callers must cope with that.
        /// </summary>
        private async Task GetCountries()
        {
            try
            {
                Matrixx20Response<List<Matrixx20Country>> countriesResult = await Matrixx20OnBoardingManager.Matrixx20GetCountries();

                if (countriesResult.HasSuccess)
                {
                    OnBoardingDataManager.Instance.Countries = countriesResult.Result;
                    OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country
                    {
                        Name = _languageManager.Language.Placeholder.Country
                    });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Does nothing here; the flow after payment continues in PaymentSuccessCallbackCommand,
        /// which NavigateToCheckout passes to GetGenericSavedCardDetails.
        /// </summary>
        protected override void PaymentDoneSuccessfulyHandler(int transactionID)
        {
        }
        /// <summary>
        /// Does nothing here when the base class reports a failed payment.
        /// </summary>
        protected override void PaymentFailedHandler()
        {
        }
        #endregion
    }
}
