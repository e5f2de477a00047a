/*
 * Runs an order form in which the user enters an email and a phone number, confirms the phone with
 * a one-time code, picks a city, and then moves on to identity verification. The setters of the
 * phone, email and verification flags recompute ConfirmButtonEnabled, ManualScanButtonEnabled and
 * IsFooterEnabled through CheckIfConfirmButtonIsEnabled. A change of phone number clears both
 * verification flags and may request a new code. ProceedWithVeltezo validates the form, copies the
 * entries into OnBoardingDataManager and navigates; identity results come back through
 * VeltezoCallBackCommand or the scan callback, and SaveChangesAsync writes them into the shared
 * FiberOnboardingManager and OnBoardingDataManager singletons before opening
 * "FTTHConfirmationView". Many methods catch every exception in an empty handler, so a failure
 * ends them without a message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Xamarin.Essentials;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Plugin.Media.Abstractions;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.Utils;
using Selfcare.DAL.Models;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Utils.Interfaces;

namespace Selfcare.PCL
{
    public class FTTHFormViewModel : Matrixx20OBNavigationViewModel
    {
        /// <summary>
        /// Holds the code typed into the OTP dialog. GetOTPString fills it, and
        /// VerifyOTPButtonCommand passes it to ValidateOTP.
        /// </summary>
        private string _otp;
        public string OTP
        {
            get => _otp;
            set => Set(() => OTP, ref _otp, value);
        }
        /// <summary>
        /// Set by UploadPhotoCommand before the photo chooser opens. The camera and gallery
        /// commands read it to decide whether the picked image goes to FrontIdCardImage (true) or
        /// BackIdCardImage (false).
        /// </summary>
        protected bool _isFrontImage;
        public bool IsFrontImage
        {
            get => _isFrontImage;
            set => Set(() => IsFrontImage, ref _isFrontImage, value);
        }

        protected string _emailTitle;
        public string EmailTitle
        {
            get => _emailTitle;
            set => Set(() => EmailTitle, ref _emailTitle, value);
        }

        protected string _emailPlaceHolder;
        public string EmailPlaceHolder
        {
            get => _emailPlaceHolder;
            set => Set(() => EmailPlaceHolder, ref _emailPlaceHolder, value);
        }

        /// <summary>
        /// Bound email input. Each assignment, changed or not, recomputes the three enable flags,
        /// so clearing the email disables the buttons and footer even when the phone is verified.
        /// </summary>
        protected string _emailText;
        public string EmailText
        {
            get => _emailText;
            set
            {
                // All three flags use the same rule: they are true only when phone and email are
                // both non-blank and IsPhoneVerified is true.
                Set(() => EmailText, ref _emailText, value);
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabled();
                ManualScanButtonEnabled = CheckIfConfirmButtonIsEnabled();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
            }
        }

        /// <summary>
        /// Bound phone input. Its setter both resets verification and can start a code request, so
        /// any assignment here, including the one in Clean, has side effects.
        /// </summary>
        protected string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                // MvvmLight's Set returns true only when the value actually changes. Assigning the
                // same number again keeps an earlier verification; a new number clears both flags
                // through their own setters, which also recompute the buttons.
                if (Set(() => PhoneNumber, ref _phoneNumber, value))
                    IsPhoneVerified = IsOTPVerified = false;
                // Runs on every assignment, even when the value is unchanged. The command asks for
                // a code only when the phone is unverified and exactly 8 characters long, so
                // typing the eighth digit sends the request. Before the constructor creates the
                // command, the property is null and ?. skips the call.
                VerifyButtonCommand?.Execute(null);
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabled();
                ManualScanButtonEnabled = CheckIfConfirmButtonIsEnabled();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
            }
        }

        private string _email;
        public string Email
        {
            get => _email;
            set => Set(() => Email, ref _email, value);
        }

        protected string _mobileNumberTitle;
        public string MobileNumberTitle
        {
            get => _mobileNumberTitle;
            set => Set(() => MobileNumberTitle, ref _mobileNumberTitle, value);
        }

        protected string _mobileNumberPlaceHolder;
        public string MobileNumberPlaceHolder
        {
            get => _mobileNumberPlaceHolder;
            set => Set(() => MobileNumberPlaceHolder, ref _mobileNumberPlaceHolder, value);
        }

        protected string _valididText;
        public string ValididText
        {
            get => _valididText;
            set => Set(() => ValididText, ref _valididText, value);
        }

        protected string _otpTextDesc;
        public string OtpTextDesc
        {
            get => _otpTextDesc;
            set => Set(() => OtpTextDesc, ref _otpTextDesc, value);
        }

        protected string _frontIdText;
        public string FrontIdText
        {
            get => _frontIdText;
            set => Set(() => FrontIdText, ref _frontIdText, value);
        }

        protected string _backIdText;
        public string BackIdText
        {
            get => _backIdText;
            set => Set(() => BackIdText, ref _backIdText, value);
        }

        protected string _identityDocument;
        public string IdentityDocument
        {
            get => _identityDocument;
            set => Set(() => IdentityDocument, ref _identityDocument, value);
        }
        protected string _verifyText;
        public string VerifyText
        {
            get => _verifyText;
            set => Set(() => VerifyText, ref _verifyText, value);
        }

        protected string _confirmButtontext;
        public string ConfirmButtontext
        {
            get => _confirmButtontext;
            set => Set(() => ConfirmButtontext, ref _confirmButtontext, value);
        }

        protected string _oBManualUploadText;
        public string OBManualUploadText
        {
            get => _oBManualUploadText;
            set => Set(() => OBManualUploadText, ref _oBManualUploadText, value);
        }

        protected string _scanProcessTitleTextColor;
        public string ScanProcessTitleTextColor
        {
            get => _scanProcessTitleTextColor;
            set => Set(() => ScanProcessTitleTextColor, ref _scanProcessTitleTextColor, value);
        }

        protected string _scanDocumentBtnTitleTextColor;
        public string ScanDocumentBtnTitleTextColor
        {
            get => _scanDocumentBtnTitleTextColor;
            set => Set(() => ScanDocumentBtnTitleTextColor, ref _scanDocumentBtnTitleTextColor, value);
        }

        private bool _confirmButtonEnabled;
        public bool ConfirmButtonEnabled
        {
            get => _confirmButtonEnabled;
            set => Set(() => ConfirmButtonEnabled, ref _confirmButtonEnabled, value);
        }

        private bool _manualScanButtonEnabled;
        public bool ManualScanButtonEnabled
        {
            get => _manualScanButtonEnabled;
            set => Set(() => ManualScanButtonEnabled, ref _manualScanButtonEnabled, value);
        }

        /// <summary>
        /// Gates the confirm, manual scan and footer buttons. ValidateOTP sets it together with
        /// IsOTPVerified from the server answer, and a phone change clears it.
        /// </summary>
        private bool _isPhoneVerified;
        public bool IsPhoneVerified
        {
            get => _isPhoneVerified;
            set
            {
                Set(() => IsPhoneVerified, ref _isPhoneVerified, value);
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabled();
                ManualScanButtonEnabled = CheckIfConfirmButtonIsEnabled();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
            }
        }

        /// <summary>
        /// Changes together with IsPhoneVerified but is not part of CheckIfConfirmButtonIsEnabled;
        /// its setter still recomputes the button flags.
        /// </summary>
        private bool _isOTPVerified;
        public bool IsOTPVerified
        {
            get => _isOTPVerified;
            set
            {
                Set(() => IsOTPVerified, ref _isOTPVerified, value);
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabled();
                ManualScanButtonEnabled = CheckIfConfirmButtonIsEnabled();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
            }
        }

        /// <summary>
        /// Image picked for the front side of the ID. Each camera or gallery pick with IsFrontImage
        /// true replaces it.
        /// </summary>
        private AttachmentViewModel _frontIdCardImage;

        public AttachmentViewModel FrontIdCardImage
        {
            get => _frontIdCardImage;
            set => Set(() => FrontIdCardImage, ref _frontIdCardImage, value);
        }

        /// <summary>
        /// Image picked for the back side; replaced by each pick made while IsFrontImage is false.
        /// </summary>
        private AttachmentViewModel _backIdCardImage;

        public AttachmentViewModel BackIdCardImage
        {
            get => _backIdCardImage;
            set => Set(() => BackIdCardImage, ref _backIdCardImage, value);
        }

        /// <summary>
        /// Keys shared by AddFormField, ValidateModel and the Messenger tokens. Email and
        /// DocumentId use nameof on the bound properties, so their values are "EmailText" and
        /// "DocumentIdOnEditText", the names ValidateModel compares with a validation error's
        /// target.
        /// </summary>
        public static class OBCreateNewAccountViewModelFieldKey
        {
            public const string Email = nameof(EmailText);
            public const string PhoneNumber = nameof(PhoneNumber);
            public const string VerifyOTPClick = nameof(VerifyOTPClick);
            public const string DocumentId = nameof(DocumentIdOnEditText);
            public const string City = "SelectedCityText";
            public const string CameraPermissions = nameof(CameraPermissions);
        }

        /// <summary>
        /// Messenger tokens used between this view model and its view. IdCardFront is also the
        /// parameter value that UploadPhotoCommand compares against to pick the front side.
        /// </summary>
        public static class MessageKeys
        {
            public const string ShowUploadView = "ShowView";
            public const string DismissView = nameof(DismissView);
            public const string IdCardFront = "IdCardFontImage";
            public const string IdCardBack = "IdCardBackImage";
        }

        protected string _documentIdPlaceHolder;
        public string DocumentIdPlaceHolder
        {
            get => _documentIdPlaceHolder;
            set => Set(() => DocumentIdPlaceHolder, ref _documentIdPlaceHolder, value);
        }

        /// <summary>
        /// Document number typed by the user. Its setter updates only IsFooterEnabled, not
        /// ConfirmButtonEnabled or ManualScanButtonEnabled.
        /// </summary>
        private string _documentIdOnEditText;
        public string DocumentIdOnEditText
        {
            get => _documentIdOnEditText;
            set
            {
                Set(() => DocumentIdOnEditText, ref _documentIdOnEditText, value);
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
            }
        }

        protected string _cityLabelPlaceHolder;
        public string CityLabelPlaceHolder
        {
            get => _cityLabelPlaceHolder;
            set => Set(() => CityLabelPlaceHolder, ref _cityLabelPlaceHolder, value);
        }

        protected string _cityPlaceholder;
        public string CityPlaceholder
        {
            get => _cityPlaceholder;
            set => Set(() => CityPlaceholder, ref _cityPlaceholder, value);
        }

        protected City _selectedCity;
        /// <summary>
        /// City chosen from CollectionCities. LoadDataAsync reassigns it to the matching instance
        /// in the list after loading.
        /// </summary>
        public City SelectedCity
        {
            get => _selectedCity;
            set
            {
                Set(() => SelectedCity, ref _selectedCity, value);
                // A null value leaves CityHasBeenSelected and CityPlaceholder as they were, which
                // is why Clean resets CityHasBeenSelected itself.
                if (value != null)
                {
                    CityHasBeenSelected = true;
                    CityPlaceholder = SelectedCity.ItemName;
                }
            }
        }

        protected bool _cityHasBeenSelected;
        public bool CityHasBeenSelected
        {
            get => _cityHasBeenSelected;
            set => Set(() => CityHasBeenSelected, ref _cityHasBeenSelected, value);
        }

        private bool _isFooterTwoButtons;
        /// <summary>
        /// Maps true to OB_TWO_BUTTONS and false to SINGLE_BUTTON on the base FooterType.
        /// LoadDataAsync may overwrite FooterType afterwards on Android.
        /// </summary>
        public bool IsFooterTwoButtons
        {
            get => _isFooterTwoButtons;
            set
            {
                Set(() => IsFooterTwoButtons, ref _isFooterTwoButtons, value);
                if (IsFooterTwoButtons)
                {
                    base.FooterType = OnboardingFooterTypeEnum.OB_TWO_BUTTONS;
                }
                else
                {
                    base.FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
                }
            }
        }

        public RelayCommand OTPCancelCommand { get; private set; }
        /// <summary>
        /// Dismisses the OTP dialog, the same action as CancelOTPCommand.
        /// </summary>
        private RelayCommand CreateOTPCancelCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOTPDialog();
            });
        }

        public RelayCommand VerifyButtonCommand { get; set; }
        /// <summary>
        /// Bound to the phone field's verify action and also run by the PhoneNumber setter on every
        /// assignment.
        /// </summary>
        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // Example: "9123456" has 7 characters and sends nothing; "91234567" has 8 and
                // requests a code; once IsPhoneVerified is true, no request is sent. With a null
                // phone the ?. chain yields null, which is not equal to 8.
                if (!IsPhoneVerified && PhoneNumber?.ToCharArray()?.Count() == 8)
                {
                    GenerateQuickLoginOTPAsync();
                }
            });
        }

        /// <summary>
        /// Set to true by GoToManualUploadCommand and to false by ConfirmButtonCommand before the
        /// identity step starts.
        /// </summary>
        private bool _isVeltezoScanFromManualUpload;
        public bool IsVeltezoScanFromManualUpload { get => _isVeltezoScanFromManualUpload; set => Set(() => IsVeltezoScanFromManualUpload, ref _isVeltezoScanFromManualUpload, value); }
        /// <summary>
        /// Requests a one-time code for PhoneNumber and then opens the code entry. IsLoading is on
        /// while the request runs.
        /// </summary>
        private async void GenerateQuickLoginOTPAsync()
        {
                IsLoading = true;
                try
                {
                    var response = await Matrixx20UserManager.Instance.GenerateOTP(PhoneNumber, false);
                    if (response.HasSuccess)
                    {
                        // On Android the dialog is opened here, with VerifyOTPButtonCommand for
                        // OK, CancelOTPCommand for cancel and GetOTPString receiving the typed
                        // code.
                        if (Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
                        {
                            djv.ShowOTPVerificationDialog(PclImages.OTPImage,
                                _languageManager.Language.Label.OTPVERIFICATION,
                                _languageManager.Language.Label.EnterOTPReceived,
                                _languageManager.Language.BtnLabel.Ok,
                                VerifyOTPButtonCommand,
                                _languageManager.Language.BtnLabel.Cancel,
                                CancelOTPCommand,
                                GetOTPString, PhoneNumber);
                        }
                        else
                        {
                            // Other platforms only send true under the VerifyOTPClick token and
                            // leave the code entry to the receiver registered for it.
                            Messenger.Default.Send(true, OBCreateNewAccountViewModelFieldKey.VerifyOTPClick);
                        }
                    }
                    else
                    {
                        // A failed request shows the server's error text; GoCancelCommand closes
                        // that dialog.
                        djv.ShowGenericConfirmationDialog(PclImages.HeaderImage, response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                    }
                }
                catch (Exception)
                {
                    //Log Exception or handle errors
                }
            // Placed after the try/catch so the loading state is cleared whether the request
            // succeeded, failed or threw.
            IsLoading = false;
        }
        
        /// <summary>
        /// Closes the generic confirmation dialog used for code-request and code-validation errors.
        /// </summary>
        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }

        /// <summary>
        /// Cancel action passed to the Android OTP dialog. It only closes the dialog; OTP and the
        /// verification flags stay unchanged.
        /// </summary>
        public RelayCommand CancelOTPCommand { get; private set; }
        private RelayCommand CreateCancelOTPCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOTPDialog();
            });
        }

        public RelayCommand ConfirmButtonCommand { get; set; }
        /// <summary>
        /// Scan button: records a click event, marks the flow as not coming from manual upload and
        /// continues through ProceedWithVeltezo.
        /// </summary>
        private RelayCommand CreateConfrimButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SCAN_YOUR_ID_BTN);
                IsVeltezoScanFromManualUpload = false;
                await ProceedWithVeltezo();
            });
        }

        public RelayCommand GoToManualUploadCommand { get; set; }
        /// <summary>
        /// Manual upload button. On Android it first sends a CameraPermissions message and does not
        /// call ProceedWithVeltezo itself; other platforms go straight to ProceedWithVeltezo.
        /// </summary>
        private RelayCommand CreateGoToManualUploadCommand()
        {
            return new RelayCommand(async () =>
            {
                IsVeltezoScanFromManualUpload = true;
                if (Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
                {
                    Messenger.Default.Send("doit", OBCreateNewAccountViewModelFieldKey.CameraPermissions);
                }
                else
                {
                    await ProceedWithVeltezo();
                }
            });
        }

        public RelayCommand VerifyOTPButtonCommand { get; set; }
        /// <summary>
        /// OK action of the OTP dialog: validates the code currently held in OTP.
        /// </summary>
        private RelayCommand CreateVerifyOTPButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                await ValidateOTP(OTP);
            });
        }

        public RelayCommand ShowCameraChooserCommand { get; set; }
        /// <summary>
        /// Takes a photo of the ID card and stores it as the front or back image, depending on
        /// IsFrontImage.
        /// </summary>
        private RelayCommand CreateShowCameraChooserCommand()
        {
            return new RelayCommand(async () =>
            {
                // File name built from the IDCOPY template with index 1 and the JPEG extension;
                // both sides use the same name.
                string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.IDCOPY], 1, DocNamesHelper.JPEGExtension);
                MediaFile file = await DocumentHelper.TakePhotoUsingCamera(fileName);

                // The chooser is dismissed whether or not a photo was taken. A cancelled capture
                // gives null and nothing else happens.
                djv.DismissPhotoChooserDialog();

                if (file != null)
                {
                    // The format is read from AlbumPath when present, otherwise from Path, while
                    // the attachment itself always keeps file.Path.
                    Selfcare.PCL.B2B.BL.Enums.FileFormat format = DocNamesHelper.GetFileFormat(file.AlbumPath ?? file.Path);

                    if (IsFrontImage)
                    {
                        FrontIdCardImage = new AttachmentViewModel(fileName, format, file.Path, DocCategoryType.IDCOPY, null, 1, false);
                    }
                    else
                    {
                        BackIdCardImage = new AttachmentViewModel(fileName, format, file.Path, DocCategoryType.IDCOPY, null, 1, false);
                    }
                    // Tells the view to show the upload view once an image is stored.
                    Messenger.Default.Send("JustDoIt", FTTHFormViewModel.MessageKeys.ShowUploadView);
                }
            });
        }

        public RelayCommand ShowGalleryChooserCommand { get; set; }
        /// <summary>
        /// Gallery variant of the camera command: picks a file, loads its bytes and stores them
        /// with the attachment for the side chosen by IsFrontImage.
        /// </summary>
        private RelayCommand CreateShowGalleryChooserCommand()
        {
            return new RelayCommand(async () =>
            {
                DocumentHelper.PhotoFile file = await DocumentHelper.PickFileFromDevice();

                djv.DismissPhotoChooserDialog();
                if (file != null)
                {
                    // Uses bytes already on the picked file, or reads them from its path through
                    // LoadImageBytes; the result may be null.
                    byte[] fileData = await LoadImageBytes(file);

                    Selfcare.PCL.B2B.BL.Enums.FileFormat format = DocNamesHelper.GetFileFormat(file.FileName);

                    file.Data = fileData;
                    if (IsFrontImage)
                    {
                        FrontIdCardImage = new AttachmentViewModel(file.FileName, format, file.FilePath, Selfcare.PCL.B2B.BL.Enums.DocCategoryType.IDCOPY
                            , file.Data);
                    }
                    else
                    {
                        BackIdCardImage = new AttachmentViewModel(file.FileName, format, file.FilePath, Selfcare.PCL.B2B.BL.Enums.DocCategoryType.IDCOPY
                            , file.Data);
                    }
                    Messenger.Default.Send("JustDoIt", FTTHFormViewModel.MessageKeys.ShowUploadView);
                }
            });
        }

        #region Commands
        public RelayCommand<string> UploadPhotoCommand { get; set; }
        private RelayCommand<string> CreateUploadPhotoCommand()
        {
            // The parameter selects the side: only MessageKeys.IdCardFront means front, and any
            // other string means back. A null parameter throws at the Equals call.
            return new RelayCommand<string>(async (CardType) =>
            {
                if (CardType.Equals(FTTHFormViewModel.MessageKeys.IdCardFront))
                {
                    IsFrontImage = true;
                }
                else
                {
                    IsFrontImage = false;
                }

                // Opens the chooser whose two actions are ShowCameraChooserCommand and
                // ShowGalleryChooserCommand; these read the IsFrontImage value set just above.
                djv.ShowPhotoChooserDialog(_languageManager.Language.Label.IdCard, PclImages.ic_Camera, PclImages.ic_Gallery, _languageManager.Language.Label.UploadUsingCamera, _languageManager.Language.Label.UploadUsingGallery, ShowCameraChooserCommand, ShowGalleryChooserCommand);
            });
        }
        public RelayCommand BlinkResultContinueCommand { get; private set; }
        /// <summary>
        /// Continue button of the scan result dialog. It records a click and saves with an empty
        /// JWT, unlike VeltezoCallBackCommand, which passes the JWT it receives.
        /// </summary>
        private RelayCommand CreateBlinkResultContinueCommand()
        {
            return new RelayCommand(async () =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CONTINUE_BTN);
                await SaveChangesAsync(string.Empty);
            });
        }
        #endregion

        #region Validation Rules
        /// <summary>
        /// Registers the two rules that ValidateModel evaluates. The rules are keyed by EmailText
        /// and PhoneNumber so that their targets match the FormFields keys.
        /// </summary>
        protected override void AddValidationRules()
        {
            try
            {
                Validator.AddRule(() => EmailText, () =>
                {
                    return RuleResult.Assert(Selfcare.Utils.ValidateFields.MandatoryEmailIsValid(EmailText), _languageManager.Language.Error.ValidationInvalidEmail);
                });

                Validator.AddRule(() => PhoneNumber, () =>
                {
                    return RuleResult.Assert(Selfcare.Utils.ValidateFields.B2BPhoneNumberValidation(PhoneNumber), _languageManager.Language.Error.B2BValidationInvalidPhoneNumber);
                });
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Runs every rule. Only when at least one fails are the registered fields updated: each
        /// shows the error whose target equals its key and hides its error otherwise.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            ValidationResult results = await Validator.ValidateAllAsync();

            if (!results.IsValid)
            {
                foreach (KeyValuePair<string, Utils.Interfaces.IFormField> item in FormFields)
                {
                    // The target of a rule added for EmailText compares equal to the key
                    // "EmailText", so a field must be registered under the property name to
                    // receive its message.
                    ValidationError error = results.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (error != null)
                    {
                        item.Value.ShowError(error.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                };
            }
            // On success no field is touched, so errors shown by an earlier failed run stay
            // visible until the next failing validation hides them.
            return results.IsValid;
        }
        #endregion

        #region Public And Protected Methods

        private bool CheckIfConfirmButtonIsEnabled()
        {
            return !string.IsNullOrWhiteSpace(PhoneNumber) && !string.IsNullOrWhiteSpace(EmailText) && IsPhoneVerified;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Sets the screen defaults, loads labels, creates the commands and resolves the optional
        /// scan service. Any exception is swallowed, which leaves whatever was assigned before it.
        /// </summary>
        public FTTHFormViewModel()
        {
            try
            {
                base.FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
                CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
                CurrentOnboardingProgress = 60;
                IsToShowFooterShadow = false;
                IsFooterEnabled = false;
                BackgroundColor = "#FAFAFA";
                TitleViewColor = "#211e20";

                LoadLabels();

                // Assigned before the commands exist, so the setter's VerifyButtonCommand?.Execute
                // is skipped and no code request is sent during construction.
                PhoneNumber = string.Empty;


                VerifyButtonCommand = CreateVerifyButtonCommand();
                ConfirmButtonCommand = CreateConfrimButtonCommand();
                GoToManualUploadCommand = CreateGoToManualUploadCommand();
                OTPCancelCommand = CreateOTPCancelCommand();
                UploadPhotoCommand = CreateUploadPhotoCommand();
                ShowGalleryChooserCommand = CreateShowGalleryChooserCommand();
                ShowCameraChooserCommand = CreateShowCameraChooserCommand();
                VerifyOTPButtonCommand = CreateVerifyButtonCommand();

                VerifyText = _languageManager.Language.Label.Verify;
                VerifyOTPButtonCommand = CreateVerifyOTPButtonCommand();
                GoCancelCommand = CreateGoToCancelCommand();
                CancelOTPCommand = CreateCancelOTPCommand();
                ConfirmButtontext = _languageManager.Language.BtnLabel.ScanYourId;
                // Explicit start state: buttons disabled and both verification flags false. The
                // flag setters recompute the enable flags again.
                ConfirmButtonEnabled = false;
                IsPhoneVerified = false;
                IsOTPVerified = false;

                TitleLabelColor = "#000000";

                // Starts as an empty list, so DataAccessAsync's load depends on SelectedCity being
                // null rather than on this collection.
                CollectionCities = new FastObservableCollection<City>();

                VeltezoCallBackCommand = CreateVeltezoCallBackCommand();

                // The scan service is optional. When it is not registered, the field stays null
                // and StartScanService does nothing.
                if (SimpleIoc.Default.IsRegistered<IMyBlinkScanService>())
                    _blinkScanService = SimpleIoc.Default.GetInstance<IMyBlinkScanService>();

                BlinkResultContinueCommand = CreateBlinkResultContinueCommand();
                ScanProcessTitleTextColor = "#FFFFFF";
                ScanDocumentBtnTitleTextColor = "#CBCBCB";
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Localized texts for the scan screens, built by SetBlinkTitles right before a scan
        /// starts.
        /// </summary>
        public BlinkLanguageTitles blinkTitles;
        protected IMyBlinkScanService _blinkScanService;
        /// <summary>
        /// Last scan result accepted by BlinkScanCallback, shown by ScanSuccess and encoded by
        /// GetDocuments.
        /// </summary>
        private BlinkData blinkData;
        /// <summary>
        /// Set to true when a scan starts and to false in SaveChangesAsync.
        /// </summary>
        private bool camesFromScanService;
        public Action<string> UploadPhotoActionCommand;


        /// <summary>
        /// Copies all display texts from _languageManager. It runs in the constructor and again in
        /// LoadDataAsync, so the texts follow the language active at load time.
        /// </summary>
        private void LoadLabels()
        {
            try
            {
                OBTitle = _languageManager.Language.Label.CompleteYourOrder;
                OBSubTitle = _languageManager.Language.Label.GiveSomeDeatails;
                EmailTitle = _languageManager.Language.Placeholder.EmailAddress.ToUpper();
                EmailPlaceHolder = _languageManager.Language.Placeholder.EmailHolderText;

                MobileNumberTitle = _languageManager.Language.Placeholder.PhoneNumber.ToUpper();
                MobileNumberPlaceHolder = _languageManager.Language.Placeholder.MobileNumberHolderText;

                ValididText = _languageManager.Language.Label.Providevalidid;

                OtpTextDesc = _languageManager.Language.Label.OtpDescPlaceHoderText;

                FrontIdText = _languageManager.Language.Label.AddFrontId;

                BackIdText = _languageManager.Language.Label.AddBackId;

                IdentityDocument = _languageManager.Language.Label.IdentityDocument;
                DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId;

                CityPlaceholder = _languageManager.Language.Label.CityLabel;
                CityLabelPlaceHolder = _languageManager.Language.Label.CityLabel;

                ConfirmButtontext = _languageManager.Language.BtnLabel.ScanYourId;

                // The manual upload text is set only when manual scan is enabled; otherwise it
                // keeps its previous value.
                if (OnBoardingDataManager.Instance.IsManualScanEnabled)
                    OBManualUploadText = _languageManager.Language.BtnLabel.UploadDocument.ToUpper();
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Prepares the screen each time it loads: footer layout, base loading, labels, city
        /// selection and the country list.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                // Must come before the Android check, because this setter writes FooterType and
                // would otherwise replace NONE.
                IsFooterTwoButtons = OnBoardingDataManager.Instance.IsManualScanEnabled;
                IsFooterEnabled = false;
                if (Selfcare.Utils.Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
                {
                    base.FooterType = OnboardingFooterTypeEnum.NONE;
                }

                await base.LoadDataAsync();

                LoadLabels();

                // Re-selects the city from CollectionCities by Id so the selection is the same
                // instance as a list item. If that Id is no longer in the list, the selection
                // becomes null.
                if (SelectedCity != null)
                {
                    SelectedCity = CollectionCities.FirstOrDefault(c => c.Id == SelectedCity.Id);
                }
                else
                {
                    // Without a previous selection, the city with Id 3 is preselected. If it is
                    // missing, or the list is empty, the selection stays null and the placeholder
                    // keeps its label text.
                    SelectedCity = CollectionCities.FirstOrDefault(c => c.Id == 3);
                }

                // GetCountries does not catch exceptions itself, so a failure there lands in the
                // catch below.
                await GetCountries();
            }
            catch (Exception)
            {
                // The catch clears the loading state that GetCountries or the base load may have
                // left on.
                IsLoading = false;
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Loads cities only when no city is selected yet, because the collection is never null
        /// after construction.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();
            try
            {
                if (CollectionCities == null || SelectedCity == null)
                {
                    IsLoading = true;
                    Matrixx20Response<Matrixx20CityResponse> response = await Matrixx20OnBoardingManager.Matrixx20GetCities();
                    FastObservableCollection<City> cities = new FastObservableCollection<City>();

                    if (response.HasSuccess)
                    {
                        // Cities are sorted by ItemName, and Reset replaces the whole content of
                        // the bound collection. On a failed response the list keeps its current
                        // items.
                        cities.AddRange(response.Result.Cities.OrderBy(i => i.ItemName).ToList());
                        CollectionCities.Reset(cities);
                    }
                    IsLoading = false;
                }
            }
            catch (Exception)
            {
                IsLoading = false;
                // Log exception or handle errors
            }
        }


        /// <summary>
        /// Resets the form for a new order after the base clean.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            try
            {
                // Uses the property setters rather than the fields, so the enable flags are
                // recomputed. A changed phone also clears both verification flags; an empty phone
                // does not trigger a code request.
                EmailText = String.Empty;
                PhoneNumber = String.Empty;
                DocumentIdOnEditText = String.Empty;
                IsOTPVerified = false;
                IsPhoneVerified = false;
                ConfirmButtonEnabled = false;
                SelectedCity = null;
                CityHasBeenSelected = false;
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }

        }

        /// <summary>
        /// Validates the form and, if the gate passes, starts the device scan for an Omani civil ID
        /// with BlinkScanCallback as the result handler.
        /// </summary>
        private async Task SubmitFormAsync()
        {
            Errors?.Clear();

            try
            {
                if (await ValidateModel() && CheckIfConfirmButtonIsEnabled())
                {
                    SetBlinkTitles();
                    // Titles must be built first, because StartScanService passes the blinkTitles
                    // field as set by SetBlinkTitles.
                    StartScanService(blinkTitles, BlinkIdTypeEnum.OMANI_CIVIL_ID, BlinkScanCallback);
                }

            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Splits a scanned name into up to four parts. With both first and last name present, the
        /// last name's words fill SecondName, ThirdName and LastName in order. Otherwise the single
        /// available value is split on spaces.
        /// </summary>
        Name GetNameFromBlinkData(BlinkData data)
        {
            if (!string.IsNullOrEmpty(data?._Name?.FirstName))
            {
                if (!string.IsNullOrEmpty(data?._Name?.LastName))
                {
                    var lastName = data?._Name?.LastName;
                    // Example: first "Ali", last "Ahmed Said" gives FirstName "Ali", SecondName
                    // "Ahmed", ThirdName "Said" and an empty LastName.
                    var theOtherNames = !string.IsNullOrEmpty(lastName) ? lastName.Split(' ') : new string[] { };

                    Name name = new Name()
                    {
                        FirstName = theOtherNames == null || theOtherNames.Count() <= 0 ? string.Empty : data?._Name?.FirstName,
                        SecondName = theOtherNames != null && theOtherNames.Count() > 0 ? theOtherNames[0] : string.Empty,
                        ThirdName = theOtherNames != null && theOtherNames.Count() > 1 ? theOtherNames[1] : string.Empty,
                        LastName = theOtherNames != null && theOtherNames.Count() > 2 ? theOtherNames[2] : string.Empty,
                    };

                    return name;
                }
            }

            // With only a first name, a trailing space is appended. Example: "Ali" becomes "Ali ",
            // which splits into "Ali" and "", giving FirstName "Ali" and LastName "".
            var auxWithSpace = string.IsNullOrEmpty(data?._Name?.FirstName) ? string.Empty + data?._Name?.LastName : data._Name.FirstName + " ";


            // Example with only a last name, "Ahmed Said Salim": FirstName "Ahmed", SecondName
            // "Said", LastName "Salim", and ThirdName empty because the split has only 3 parts.
            var OtherNames = !string.IsNullOrEmpty(auxWithSpace) ? auxWithSpace.Split(' ') : new string[] { };

            return new Name()
            {
                FirstName = OtherNames.Count() > 0 ? OtherNames[0] : string.Empty,
                LastName = OtherNames.Count() > 1 ? OtherNames.Last() : string.Empty,
                SecondName = OtherNames.Count() > 2 ? OtherNames[1] : string.Empty,
                ThirdName = OtherNames.Count() > 3 ? OtherNames[2] : string.Empty,
            };
        }

        /// <summary>
        /// Writes the verified identity from VeltezoData plus the form entries into
        /// FiberOnboardingManager's request data, mirrors it into OnBoardingDataManager, and
        /// navigates to the confirmation view. jwt is stored with the resource ids.
        /// </summary>
        private async Task SaveChangesAsync(string jwt)
        {
            try
            {
                // The personal information object is created on first use and reused afterwards,
                // so values not assigned below stay from an earlier run.
                if (FiberOnboardingManager.Instance.FixedRequestData.personalInformation == null)
                    FiberOnboardingManager.Instance.FixedRequestData.personalInformation = new FiberPersonalInformation();

                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name = new Name()
                {
                    FirstName = VeltezoData.FirstName,
                    SecondName = VeltezoData.SecondaryName,
                    LastName = VeltezoData.LastName
                };
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Email = EmailText;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumber = PhoneNumber;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumberDisplay = "+968 " + PhoneNumber;
                // The delivery address comes entirely from SelectedCity: Description becomes the
                // street, and PostalCode fills both PostalCode and POBox. A null SelectedCity
                // throws here and the catch ends the save.
                FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress = new Address
                {
                    CityId = SelectedCity.Id.ToString(),
                    CityName = SelectedCity.ItemName,
                    Street = SelectedCity.Description,
                    ContactNumber = PhoneNumber,
                    PostalCode = SelectedCity.PostalCode,
                    POBox = SelectedCity.PostalCode
                };
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.documentIds = null;
                FiberOnboardingManager.Instance.FixedRequestData.docId = VeltezoData.DocumentTypeID;
                FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified = true;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Gender = VeltezoData.Gender;



                // Nationality is matched by ISO code against the cached country list. A missing
                // list or no match shows the invalid-scan warning and stops before navigation,
                // while the fields written above remain in the request data.
                var nationality = OnBoardingDataManager.Instance.Countries?.Find(c => c.ISO == VeltezoData.Nationality);
                if (nationality == null)
                {
                    ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
                    return;
                }
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.NationalityId = nationality.Id;

                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;

                // The document type id arrives as a string, so it is compared with the enum's
                // integer value turned into text. Other ids leave SelectedIdType unchanged.
                if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_CIVIL_ID).ToString())
                {
                    SelectedIdType = BlinkIdTypeEnum.OMANI_CIVIL_ID;
                }
                else if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_RESIDENT_CARD).ToString())
                {
                    SelectedIdType = BlinkIdTypeEnum.OMANI_RESIDENT_CARD;
                }

                // The identification document is replaced only when a front image id exists;
                // otherwise any earlier document stays in place.
                if (VeltezoData.FrontImageId != null)
                    FiberOnboardingManager.Instance.FixedRequestData.personalInformation.IdentificationDocument = new IdentificationDocument
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };

                camesFromScanService = false;
                // Stores the access token from OnBoardingDataManager with the front and back
                // resource ids, document type and the jwt passed in.
                FiberOnboardingManager.Instance.FixedRequestData.UqodoData = new Veltezo() { AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData, FrontResourceId = VeltezoData.FrontImageId, BackResourceId = VeltezoData.BackImageId, DocumentTypeId = VeltezoData.DocumentTypeID, JWT = jwt };

                // FixedUpdateuserInformation is async void, so it returns at its first incomplete
                // await and navigation follows without waiting for it.
                FixedUpdateuserInformation();

                NavigateTo("FTTHConfirmationView");
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Copies the same identity into OnBoardingDataManager.DigitalUserInformation, using
        /// slightly different name and gender rules from SaveChangesAsync.
        /// </summary>
        private async void FixedUpdateuserInformation()
        {
            try
            {
                OnBoardingDataManager.Instance.UqodoData = FiberOnboardingManager.Instance.FixedRequestData.UqodoData;

                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new Name();
                // PrimaryName is preferred over FirstName, and SecondaryName over LastName,
                // whenever it is non-empty.
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Email = EmailText;
                OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = PhoneNumber;
                // A missing gender becomes "MALE"; GenderId is copied as received.
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();
                // On the SaveChangesAsync path the same lookup has already succeeded, so a country
                // is found. A fresh list from GetCountries starts with a placeholder entry at
                // index 0.
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality).Id;

                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;

                // Civil ID and resident card ids map to their own codes and descriptions; any
                // other document type id is recorded as passport.
                if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_CIVIL_ID).ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_RESIDENT_CARD).ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }

                if (VeltezoData.FrontImageId != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        /// <summary>
        /// Builds the front and back card titles, splash messages and instructions from the current
        /// language for StartScanService.
        /// </summary>
        private void SetBlinkTitles()
        {
            blinkTitles = new BlinkLanguageTitles()
            {
                FrontCardTitle = _languageManager.Language.Title.OnBoarding.BlinkFrontTitle,
                FrontCardSplashMessage = _languageManager.Language.Msg.BlinkFrontSplashMessage,
                FrontCardInstructions = _languageManager.Language.Msg.BlinkFrontCardInstructions,
                BackCardTitle = _languageManager.Language.Title.OnBoarding.BlinkBackTitle,
                BackCardSplashMessage = _languageManager.Language.Msg.BlinkBackSplashMessage,
                BackCardInstructions = _languageManager.Language.Msg.BlinkBackCardInstructions
            };
        }

        /// <summary>
        /// Starts the scan only when the service was registered at construction; otherwise the call
        /// does nothing and no callback arrives.
        /// </summary>
        private void StartScanService(BlinkLanguageTitles titles, BlinkIdTypeEnum idType, EventHandler<BlinkData> callback)
        {
            if (_blinkScanService != null)
            {
                camesFromScanService = true;
                _blinkScanService.StartBlinkScan(titles, idType, callback);
            }
        }

        /// <summary>
        /// Handles the scan result: a null result is ignored; otherwise it is kept in blinkData and
        /// either the result dialog or the warning is shown, with a success or failure event
        /// recorded.
        /// </summary>
        private void BlinkScanCallback(object sender, BlinkData e)
        {
            if (e == null)
                return;

            blinkData = e;


            if (ValidateIdCard(e))
            {
                ScanSuccess();
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.ID_SCAN_SUCCESS);
            }
            else
            {
                ScanError();
                _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.ID_SCAN_FAILURE);
            }
        }

        /// <summary>
        /// Loads the country list into OnBoardingDataManager. Exceptions are not caught here and
        /// reach the caller.
        /// </summary>
        private async Task GetCountries()
        {
            IsLoading = true;
            Matrixx20Response<List<Matrixx20Country>> response = await Matrixx20OnBoardingManager.Matrixx20GetCountries();
            if (response.HasSuccess)
            {
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_FTTH_CITY_SUCCESS);
                OnBoardingDataManager.Instance.Countries = response.Result;
                // A placeholder entry named with the Country prompt is inserted at index 0, so the
                // first list item is not a real country.
                OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country
                {
                    Name = _languageManager.Language.Placeholder.Country
                });
            }
            else
            {
                // On failure a retry message is shown whose close action runs BackCommand, and the
                // cached list stays as it was.
                ShowRetryMessageWithCloseCommand(response.ErrorMessage, BackCommand);
                _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.GET_FTTH_CITY_FAILURE);
            }
            // Runs only when no exception was thrown; the callers' catch blocks reset the loading
            // state otherwise.
            IsLoading = false;
        }

        /// <summary>
        /// An ID card needs everything ValidatePassport checks plus a back image.
        /// </summary>
        private bool ValidateIdCard(BlinkData data)
        {
            return ValidatePassport(data) && data.BackImage != null;
        }

        private void ScanError()
        {
            ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
        }

        /// <summary>
        /// Accepts data that has at least one non-blank name part, a non-blank card number and a
        /// front image. Null data is rejected.
        /// </summary>
        private bool ValidatePassport(BlinkData data)
        {
            if (data != null)
                if (!string.IsNullOrWhiteSpace(data._Name.FirstName) || !string.IsNullOrWhiteSpace(data._Name.LastName))
                    if (!string.IsNullOrWhiteSpace(data.CardNumber))
                        return data.FrontImage != null;
            return false;
        }

        /// <summary>
        /// Shows the scan result dialog with localized field labels; its continue button runs
        /// BlinkResultContinueCommand.
        /// </summary>
        private void ScanSuccess()
        {
            var Labels = new BlinkDialogLabels()
            {
                Name = _languageManager.Language.Placeholder.Name,
                Nationality = _languageManager.Language.Placeholder.Nationality,
                CivilNumber = _languageManager.Language.Placeholder.CivilNumber,
                DateOfBirth = _languageManager.Language.Placeholder.DateOfBirth,
                ExpireDate = _languageManager.Language.Placeholder.ExpireDate
            };

            djv.ShowBlinkResult(_languageManager.Language.Title.OnBoarding.BlinkResultTitle, _languageManager.Language.BtnLabel.ScanResultAllOk, BlinkResultContinueCommand,
                                blinkData, Labels);

        }

        /// <summary>
        /// Registers or replaces the field for a key, so a view registering again does not throw on
        /// duplicate keys. The key must match a validated property name for ValidateModel to route
        /// errors to it.
        /// </summary>
        public void AddFormField(string key, Utils.Interfaces.IFormField field)
        {
            try
            {
                if (FormFields.ContainsKey(key))
                {
                    FormFields[key] = field;
                }
                else
                {
                    FormFields.Add(key, field);
                }
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        private BlinkIdTypeEnum _selectedIDType;
        public BlinkIdTypeEnum SelectedIdType
        {
            get => _selectedIDType;
            set => Set(() => SelectedIdType, ref _selectedIDType, value);
        }

        protected string _titleLabelColor;
        public string TitleLabelColor
        {
            get => _titleLabelColor;
            set => Set(() => TitleLabelColor, ref _titleLabelColor, value);
        }

        /// <summary>
        /// Sends the typed code for the current phone and sets both verification flags from the
        /// answer; a failed call or a false result leaves both false.
        /// </summary>
        private async Task ValidateOTP(string otpString)
        {
            IsLoading = true;
            try
            {
                var response = await Matrixx20UserManager.Instance.ValidateOTP(PhoneNumber, otpString, false);
                // The dialog is closed before the result is applied, so a failure message replaces
                // it instead of stacking on it.
                djv.DismissOTPDialog();
                IsPhoneVerified = IsOTPVerified = response.HasSuccess && response.Result;
                if (!IsPhoneVerified)
                    djv.ShowGenericConfirmationDialog(PclImages.HeaderImage, _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
            catch (Exception)
            {
                // Log or hanlde exception
            }
            // Cleared after the try/catch; if the call throws, the OTP dialog stays open and the
            // flags keep their earlier values.
            IsLoading = false;
        }

        /// <summary>
        /// Callback from the Android OTP dialog. Empty input is ignored, so OTP keeps the last
        /// non-empty code.
        /// </summary>
        private void GetOTPString(string otpString)
        {
            if (!string.IsNullOrEmpty(otpString))
            {
                OTP = otpString;
            }
        }

        /// <summary>
        /// Returns bytes already attached to the file. Otherwise, when a path exists, the
        /// compressor registered as IImageCompressor reads them on the main thread. A null file, or
        /// no data and no path, returns null.
        /// </summary>
        private async Task<byte[]> LoadImageBytes(DocumentHelper.PhotoFile file)
        {
            byte[] data = null;
            if (file != null)
            {
                data = file.Data;
                if (data == null)
                {
                    // compress only when only file path
                    if (!string.IsNullOrWhiteSpace(file?.FilePath))
                    {
                        await Task.Factory.StartNew(() =>
                        {
                            RunOnMainThread(() =>
                            {
                                data = SimpleIoc.Default.GetInstance<IImageCompressor>().GetFileData(file.FilePath);
                            });
                        });
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Builds front and back documents with base64 image content from the last scan.
        /// </summary>
        private List<IdentificationDocument> GetDocuments()
        {
            List<IdentificationDocument> documents = new List<IdentificationDocument>();

            try
            {
                IdentificationDocument frontDocument = new IdentificationDocument
                {
                    DocumentId = blinkData.CardNumber,
                    DocumentExtension = PclConstants.JPEG,
                    DocumentTypeId = ((int)SelectedIdType).ToString(),
                    DocumentContent = Convert.ToBase64String(blinkData.FrontImage, 0, blinkData.FrontImage.Length)
                };

                IdentificationDocument backDocument = new IdentificationDocument
                {
                    DocumentId = blinkData.CardNumber,
                    DocumentExtension = PclConstants.JPEG,
                    DocumentTypeId = ((int)SelectedIdType).ToString(),
                    DocumentContent = Convert.ToBase64String(blinkData.BackImage, 0, blinkData.BackImage.Length)
                };

                // Both documents are added only after both are built, so a missing scan or image
                // throws before either is added and the list comes back empty.
                documents.Add(frontDocument);
                documents.Add(backDocument);
            }
            catch (Exception)
            {
                //Log or handle exceptions
            }

            return documents;
        }

        /// <summary>
        /// Pushes a code received from outside into the open OTP dialog.
        /// </summary>
        public void UpdateOTPValue(string OTPString)
        {
            djv.UpdateOTPDialog(OTPString);
        }

        /// <summary>
        /// Shared continuation of the scan and manual upload buttons: revalidates the form and the
        /// gate, stores email, phone and city in OnBoardingDataManager, and opens the identity
        /// verification steps in the fixed onboarding flow.
        /// </summary>
        public async Task ProceedWithVeltezo()
        {
            try
            {
                // Both checks are needed: ValidateModel covers the email and phone format rules,
                // and CheckIfConfirmButtonIsEnabled adds the phone verification requirement.
                if (await ValidateModel() && CheckIfConfirmButtonIsEnabled())
                {
                    IsLoading = true;
                    OnBoardingDataManager.Instance.FTTHOnboardingData = new FTTHOnboardingModel
                    {
                        EmailText = EmailText,
                        PhoneNumber = PhoneNumber,
                        SelectedCity = SelectedCity
                    };
                    NavigateTo("IdentityVerificationStepsView", "ONBOARDING_FIXED", NavigationStackMode.NORMAL);
                    IsLoading = false;
                }
            }
            catch (Exception)
            {
                // Log exception or handle errors
            }
        }

        #endregion

        /// <summary>
        /// City list shown for selection, filled by DataAccessAsync and searched by Id in
        /// LoadDataAsync.
        /// </summary>
        private FastObservableCollection<City> _collectionCities;
        public FastObservableCollection<City> CollectionCities
        {
            get => _collectionCities;
            set => Set(() => CollectionCities, ref _collectionCities, value);
        }

        /// <summary>
        /// Receives the identity verification answer and its JWT as a tuple: Item1 is the response,
        /// and Item2 the token stored by SaveChangesAsync.
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> VeltezoCallBackCommand { get; set; }
        private RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> CreateVeltezoCallBackCommand()
        {
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)>(async (response) =>
            {
                // Must be assigned before SaveChangesAsync, which reads every identity value from
                // VeltezoData.
                VeltezoData = response.Item1;

                IsLoading = true;
                await SaveChangesAsync(response.Item2);
                IsLoading = false;
            });
        }



        /// <summary>
        /// Latest identity verification response; read by SaveChangesAsync and
        /// FixedUpdateuserInformation.
        /// </summary>
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;
    }
}
