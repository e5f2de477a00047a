/*
 * View model for an onboarding step in which the user types a one-time PIN sent to the selected
 * number. Each data load requests a fresh OTP through GenerateOtpAsync, and typing into PinText
 * starts ValidateOTPAsync as soon as the entry reaches NumberOfPinDigits characters. A confirmed
 * PIN then follows one of two routes, chosen by
 * OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin: a login that fills in the user's
 * profile, or a migration-info lookup. Both routes read and write that shared manager singleton
 * and then navigate onward. IsLoading is raised around each server call, and IsToCleanPin is
 * switched at set points in the flow.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.Utils;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// Screen state for OTP entry, with fixed colours, localized labels and a resend command, built
    /// on the migration-validation base view model.
    /// </summary>
    public class OBSecurityCheckViewModel : BaseMigrationValidationViewModel
    {
        /// <summary>
        /// Sets up fixed styling, hides the footer and builds the resend command. NumberOfPinDigits
        /// is assigned here before any PinText value arrives, because the PinText setter compares
        /// against it.
        /// </summary>
        public OBSecurityCheckViewModel()
        {
            FooterType = OnboardingFooterTypeEnum.NONE;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;

            IsToShowToolbarShadow = false;
            ResendPinCommand = CreateResendPinCommand();
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TopImage = PclImages.Security_Check_Image;
            EnterPinCodeTextColor = "#ED1C24";
            WeveSendItTextColor = "#000000";
            CodeDidntArriveTextColor = "#000000";
            AskForAnotherTextColor = "#000000";
            UnderLineTextColor = "#ED1C24";
            UnderLineCodeColor = "#65C4DB";
            NumberOfPinDigits = 6;
            LoadLabels();
        }

        private string _pinText;
        /// <summary>
        /// The setter checks the length after every assignment, whether or not Set reported a
        /// change. With six digits, "12345" does nothing and "123456" starts validation without
        /// awaiting it. Assigning the same six-digit value again starts another validation.
        /// </summary>
        public string PinText
        {
            get
            {
                return _pinText;
            }
            set
            {
                Set(() => PinText, ref _pinText, value);
                if (PinText.Length == NumberOfPinDigits)
                {
                    ValidateOTPAsync();
                }
            }
        }

        protected string _securityCheckText;
        public string SecurityCheckText
        {
            get
            {
                return _securityCheckText;
            }
            set
            {
                Set(() => SecurityCheckText, ref _securityCheckText, value);
            }
        }

        protected string _enterPinCodeText;
        public string EnterPinCodeText
        {
            get
            {
                return _enterPinCodeText;
            }
            set
            {
                Set(() => EnterPinCodeText, ref _enterPinCodeText, value);
            }
        }

        protected string _weveSendItText;
        public string WeveSendItText
        {
            get
            {
                return _weveSendItText;
            }
            set
            {
                Set(() => WeveSendItText, ref _weveSendItText, value);
            }
        }

        protected string _codeDidntArriveText;
        public string CodeDidntArriveText
        {
            get
            {
                return _codeDidntArriveText;
            }
            set
            {
                Set(() => CodeDidntArriveText, ref _codeDidntArriveText, value);
            }
        }

        protected string _askForAnotherText;
        public string AskForAnotherText
        {
            get
            {
                return _askForAnotherText;
            }
            set
            {
                Set(() => AskForAnotherText, ref _askForAnotherText, value);
            }
        }

        protected string _msisdn;
        public string Msisdn
        {
            get
            {
                return _msisdn;
            }
            set
            {
                Set(() => Msisdn, ref _msisdn, value);
            }
        }

        /// <summary>
        /// Set to true when an OTP is requested and around validation error messages, and set to
        /// false when validation starts and when a resend is triggered.
        /// </summary>
        protected bool _isToCleanPin;
        public bool IsToCleanPin
        {
            get
            {
                return _isToCleanPin;
            }
            set
            {
                Set(() => IsToCleanPin, ref _isToCleanPin, value);
            }
        }

        /// <summary>
        /// A plain field, not an observable property, so changing it raises no notification. It
        /// only takes effect the next time PinText is set.
        /// </summary>
        public int NumberOfPinDigits;

        /// <summary>
        /// LoadLabels runs first and puts the security-check title in TitleView. The branch below
        /// then replaces that title in quick-login mode, so reversing the order would lose the
        /// mode-specific title.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            LoadLabels();

            Msisdn = OnBoardingDataManager.Instance.SelectedNumber;
            // Clears any earlier entry. An empty string has length 0, so this does not start
            // validation.
            PinText = string.Empty;

            if (OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin)
            {
                TitleView = _languageManager.Language.Title.OtpValidation;
                WeveSendItText = _languageManager.Language.Label.MigrationOtpValidation;
            }
            else
            {
                TitleView = _languageManager.Language.Label.SecurityCheck;
                // The localized template is formatted with Msisdn, which was just copied from the
                // manager.
                WeveSendItText = string.Format(_languageManager.Language.Label.WeveSendItTo, Msisdn);
            }

            IsLoading = false;
        }

        /// <summary>
        /// Runs on every data access, so each visit to the screen requests a new OTP.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();

            await GenerateOtpAsync();
        }

        /// <summary>
        /// Requests the OTP for the manager's SelectedNumber, not for the Msisdn property. On
        /// failure the retry message carries a command that calls this method again, so the user
        /// can retry any number of times. On success nothing else is stored here.
        /// </summary>
        private async Task GenerateOtpAsync()
        {
            IsLoading = true;
            IsToCleanPin = true;
            Matrixx20Response<GenerateOtpResponse> generateResponse = await Matrixx20UserManager.Instance.GenerateOTP(OnBoardingDataManager.Instance.SelectedNumber, OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin);

            if (!generateResponse.HasSuccess)
            {
                IsLoading = false;
                ShowRetryMessage(generateResponse.ErrorMessage, null, new RelayCommand(() => { GenerateOtpAsync(); }));
                
                return;
            }

            IsLoading = false;
        }

        /// <summary>
        /// Fills the static labels. It is called both from the constructor and from every
        /// LoadDataAsync.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Label.SecurityCheck;
            EnterPinCodeText = _languageManager.Language.Label.EnterTheSixDititCode;
            CodeDidntArriveText = _languageManager.Language.Label.CodeDidntArrive;
            SecurityCheckText = _languageManager.Language.Label.SecurityCheck;
            AskForAnotherText = _languageManager.Language.Label.AskAnotherHere;
        }

        /// <summary>
        /// Validation has three outcomes. A call failure (HasSuccess false) shows the server error.
        /// A completed call whose Result is false shows the PIN-verification error. A true Result
        /// proceeds by login or by migration lookup, depending on the quick-login flag.
        /// </summary>
        private async void ValidateOTPAsync()
        {
            IsLoading = true;
            IsToCleanPin = false;
            Matrixx20Response<bool> validateResponse = await Matrixx20UserManager.Instance.ValidateOTP(Msisdn, PinText, OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin);

            if (validateResponse.HasSuccess)
            {
                IsLoading = true;
                if (validateResponse.Result)
                {
                    if(OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin)
                    {
                        // Quick-login route: logs in with the header-enrichment login type for the
                        // selected number once the PIN is confirmed.
                        LoginRequest loginRequest = new LoginRequest(LoginType.HEADER_ENRICHMENT, LoginTypeDetail.HeaderEnrichment, true);
                        var loginResponse = await Matrixx20LoginManager.Instance.LoginWithData(OnBoardingDataManager.Instance.SelectedNumber, loginRequest);
                        IsLoading = false;
                        if (loginResponse.HasSuccess)
                        {
                            LoginResponse model = loginResponse.Result;
                            // When the login returns no profileDetails, the document is treated as
                            // expired (true).
                            OnBoardingDataManager.Instance.IsDocumentExpired = model.profileDetails != null ? model.profileDetails.IdExpired : true;
                            // Builds the user record from the login response. profileDetails
                            // fields are read with null-conditionals, so a missing profile leaves
                            // city, house number and document type null. userLoginDetails and its
                            // user info are read directly.
                            OnBoardingDataManager.Instance.UserInformation = new PersonalInformation
                            {
                                UserId = model.userLoginDetails._UserInfo.UserId,
                                MobileNumber = model.userLoginDetails.PrimarySubscription.Msisdn,
                                Email = model.userLoginDetails._UserInfo.EmailId,
                                Address = new Address
                                {
                                    FullName = model.userLoginDetails._UserInfo.UserName,
                                    ContactNumber = model.userLoginDetails.PrimarySubscription.Msisdn,
                                    CityName = model.profileDetails?.City,
                                    HouseNr = model.profileDetails?.HouseNumber
                                },
                                IdentificationDocument = new IdentificationDocument
                                {
                                    DocumentId = model.userLoginDetails.CivilId,
                                    DocumentTypeId = model.profileDetails?.IdTypeID?.ToString()
                                }
                            };
                            // Resets the flag so later OTP screens use the migration route.
                            OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin = false;

                            // The navigation manager chooses the next page, given
                            // "OBSelectAddonsView" as the key. This screen is then removed from
                            // the stack after navigating.
                            string nextPageKey = await OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync("OBSelectAddonsView");
                            _navigationService.NavigateTo(nextPageKey, null, NavigationStackMode.NORMAL);
                            _navigationService.RemoveViewFromStack("OBSecurityCheckView");
                        }
                        else
                        {
                            ShowWarningMessage(loginResponse.ErrorMessage, null);
                        }
                    }
                    else
                    {
                        // Migration route: fetches migration info for the selected number. The
                        // next page is reached only when the call succeeds, returns a result and
                        // allows migration.
                        var response = await Matrixx20OnBoardingManager.Matrixx20GetMigrationInfo(OnBoardingDataManager.Instance.SelectedNumber);
                        IsLoading = false;
                        if (response.HasSuccess && response.Result != null)
                        {
                            if (response.Result.IsMigrationAllowed)
                            {
                                // Copies the migration details into the shared manager for later
                                // onboarding pages. The UserInformation set here holds only the
                                // number and user id.
                                OnBoardingDataManager.Instance.CivilID = response.Result.CivilId;
                                OnBoardingDataManager.Instance.HasOoAccount = response.Result.HasOoAccount;
                                OnBoardingDataManager.Instance.IsOoMigration = response.Result.IsOoMsisdn;
                                OnBoardingDataManager.Instance.OldOoSubscriptionType = response.Result.SubscriptionType;
                                OnBoardingDataManager.Instance.UserInformation = new PersonalInformation
                                {
                                    MobileNumber = OnBoardingDataManager.Instance.SelectedNumber,
                                    UserId = response.Result.UserID
                                };
                                // Goes to the balance-migration page and drops this screen from
                                // the stack.
                                NavigateTo("OBPMigrateBalancesView", NavigationStackMode.NORMAL);
                                _navigationService.RemoveViewFromStack("OBSecurityCheckView");
                            }
                            else
                            {
                                // Migration is reported as not allowed both here and for a failed
                                // lookup. In the failed case Result may be null, so a null
                                // subscription type is passed.
                                ShowMigrationNotAllowedMessage(response.Result?.SubscriptionType, BackCommand);
                            }
                        }
                        else
                        {
                            ShowMigrationNotAllowedMessage(response.Result?.SubscriptionType, BackCommand);
                        }
                    }
                }
                else
                {
                    ShowWarningMessage(_languageManager.Language.Error.PinCodeVerificationFailed, null);
                }
            }
            else
            {
                // Sets the flag true and then false, which raises two change notifications. The
                // flag was already false from the start of the method.
                IsToCleanPin = true;
                ShowWarningMessage(validateResponse.ErrorMessage, null);
                IsToCleanPin = false;
            }
            // Clears the loading state for every branch, including the warning paths.
            IsLoading = false;
        }

        public RelayCommand ResendPinCommand { private set; get; }

        /// <summary>
        /// The false argument is MvvmLight's keepTargetAlive, so the command refers to its target
        /// weakly. Resending clears IsToCleanPin first, and GenerateOtpAsync then sets it true, so
        /// a change is raised.
        /// </summary>
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(() => {
                IsToCleanPin = false;
                GenerateOtpAsync(); }, false);
        }

        /// <summary>
        /// Image shown at the top of the screen; the constructor sets it and nothing else here
        /// changes it.
        /// </summary>
        protected string _topImage;
        public string TopImage
        {
            get
            {
                return _topImage;
            }
            set
            {
                Set(() => TopImage, ref _topImage, value);
            }
        }

        /// <summary>
        /// The colour properties below are fixed hex strings set in the constructor and are not
        /// changed anywhere else in this class.
        /// </summary>
        protected string _enterPinCodeTextColor;
        public string EnterPinCodeTextColor
        {
            get
            {
                return _enterPinCodeTextColor;
            }
            set
            {
                Set(() => EnterPinCodeTextColor, ref _enterPinCodeTextColor, value);
            }
        }

        protected string _weveSendItTextColor;
        public string WeveSendItTextColor
        {
            get
            {
                return _weveSendItTextColor;
            }
            set
            {
                Set(() => WeveSendItTextColor, ref _weveSendItTextColor, value);
            }
        }

        protected string _codeDidntArriveTextColor;
        public string CodeDidntArriveTextColor
        {
            get
            {
                return _codeDidntArriveTextColor;
            }
            set
            {
                Set(() => CodeDidntArriveTextColor, ref _codeDidntArriveTextColor, value);
            }
        }

        protected string _askForAnotherTextColor;
        public string AskForAnotherTextColor
        {
            get
            {
                return _askForAnotherTextColor;
            }
            set
            {
                Set(() => AskForAnotherTextColor, ref _askForAnotherTextColor, value);
            }
        }

        protected string _underLineTextColor;
        public string UnderLineTextColor
        {
            get
            {
                return _underLineTextColor;
            }
            set
            {
                Set(() => UnderLineTextColor, ref _underLineTextColor, value);
            }
        }

        protected string _underLineCodeColor;
        public string UnderLineCodeColor
        {
            get
            {
                return _underLineCodeColor;
            }
            set
            {
                Set(() => UnderLineCodeColor, ref _underLineCodeColor, value);
            }
        }
    }
}
