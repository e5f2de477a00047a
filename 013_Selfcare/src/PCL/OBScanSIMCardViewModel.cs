/*
 * View model for the onboarding step where the user types or scans a SIM serial number, has it
 * checked by the server, and then moves on to plan selection. Every change to SimSerialNumber runs
 * a length check that turns the footer button on or off. The first press of the button sends the
 * serial to QuickOnBoardingManager. On success, the returned number and the SIM and number catalog
 * entries go into the OnBoardingDataManager singleton, and the button turns into a proceed button.
 * The flags Globals.isInQRcodeSCanningFlow and Globals.isInQRcodeSCanning tell this class when the
 * serial came from a scan, so a reload keeps it and earlier results are cleared.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using Plugin.Media;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Models;
using Xamarin.Essentials;
using Selfcare.PCL.Utils;
using Selfcare.Utils;
using MvvmValidation;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.PCL
{
    /// <summary>
    /// Each backing field below feeds a bindable property whose setter goes through MvvmLight's
    /// Set, which raises a change notification only when the value actually changes.
    /// </summary>
    public class OBScanSIMCardViewModel : Matrixx20BaseNavigationViewModel
    {

        #region global variables

        protected string _redirectionKey;
        protected string _headerText;
        protected string _enterSerialHeaderNumberText;
        protected string _enterSerialInfoText;
        protected string _enterSerialNumberErrorText;
        protected string _verifedText;
        protected string _btnTitle;
        protected string _sim_serial_number;
        /// <summary>
        /// Set only by the length check in RegexValidateSIMNumber; together with _isValidSIMNumber
        /// it decides what the footer button does.
        /// </summary>
        protected bool _isSimNumberRegexValid;
        /// <summary>
        /// True only after the server has accepted the current serial; while it is true, the next
        /// button press navigates instead of validating again.
        /// </summary>
        protected bool _isValidSIMNumber;
        /// <summary>
        /// Drives the display of the server's rejection message held in EnterSerialNumberErrorText.
        /// </summary>
        protected bool _isValidSimNumberErrorDese;

        #endregion

        #region Models

        /// <summary>
        /// Passed as the navigation parameter to PlanSelectionView; this class never assigns it.
        /// </summary>
        public OBChooseProduct oBChooseProduct { get; set; }

        #endregion

        #region Getters & Setters


        /// <summary>
        /// Redirection key
        /// </summary>
        public string RedirectionKey
        {
            get
            {
                return _redirectionKey;
            }

            set
            {
                Set(() => RedirectionKey, ref _redirectionKey, value);
            }
        }

        /// <summary>
        /// Header text
        /// </summary>
        public string HeaderText
        {
            get
            {
                return _headerText;
            }

            set
            {
                Set(() => HeaderText, ref _headerText, value);
            }
        }

        /// <summary>
        /// Serial number header text
        /// </summary>
        public string EnterSerialNumberHeaderText
        {
            get
            {
                return _enterSerialHeaderNumberText;
            }

            set
            {
                Set(() => EnterSerialNumberHeaderText, ref _enterSerialHeaderNumberText, value);
            }
        }

        /// <summary>
        /// Serial number info text
        /// </summary>
        public string EnterSerialNumberInfoText
        {
            get
            {
                return _enterSerialInfoText;
            }

            set
            {
                Set(() => EnterSerialNumberInfoText, ref _enterSerialInfoText, value);
            }
        }

        /// <summary>
        /// Serial number error text
        /// </summary>
        public string EnterSerialNumberErrorText
        {
            get
            {
                return _enterSerialNumberErrorText;
            }

            set
            {
                Set(() => EnterSerialNumberErrorText, ref _enterSerialNumberErrorText, value);
            }
        }

        /// <summary>
        /// Verified text
        /// </summary>
        public string VerifiedText
        {
            get
            {
                return _verifedText;
            }

            set
            {
                Set(() => VerifiedText, ref _verifedText, value);
            }
        }

        /// <summary>
        /// Footer button title
        /// </summary>
        public string ButtonTitle
        {
            get
            {
                return _btnTitle;
            }

            set
            {
                Set(() => ButtonTitle, ref _btnTitle, value);
            }
        }

        /// <summary>
        /// sim_serial_number property
        /// </summary>
        public string SimSerialNumber
        {
            get
            {
                return _sim_serial_number;
            }

            set
            {
                Set(() => SimSerialNumber, ref _sim_serial_number, value);
                // Blank values skip validation, so setting the serial to empty does not reset the
                // flags; LoadDataAsync resets them itself for that reason.
                if (!string.IsNullOrEmpty(_sim_serial_number) && !string.IsNullOrWhiteSpace(_sim_serial_number))
                {
                    // The returned bool is discarded; the method does its work by setting the
                    // footer, flag and label properties.
                    RegexValidateSIMNumber(_sim_serial_number);
                }
            }
        }

        /// <summary>
        /// Whether the serial number has a valid format
        /// </summary>
        public bool IsSimNumberRegexValid
        {
            get
            {
                return _isSimNumberRegexValid;
            }

            set
            {
                Set(() => IsSimNumberRegexValid, ref _isSimNumberRegexValid, value);
            }
        }

        /// <summary>
        /// Whether the SIM has been validated
        /// </summary>
        public bool IsValidSIMNumber
        {
            get
            {
                return _isValidSIMNumber;
            }

            set
            {
                Set(() => IsValidSIMNumber, ref _isValidSIMNumber, value);
            }
        }

        /// <summary>
        /// Whether the SIM validation error is shown
        /// </summary>
        public bool IsValidSimNumberErrorDesc
        {
            get
            {
                return _isValidSimNumberErrorDese;
            }

            set
            {
                Set(() => IsValidSimNumberErrorDesc, ref _isValidSimNumberErrorDese, value);
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public OBScanSIMCardViewModel() : base()
        {
            try
            {
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                TitleViewColor = "#000000";
                // The progress bar shows this step at 40, and the footer stays disabled until a
                // serial of valid length is entered.
                IsToShowOBProgressBar = true;
                OBProgressBarProgress = 40;
                IsToShowErrorMessageView = false;
                FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
                IsFooterEnabled = false;
                // The command is created once here and kept for the life of the view model.
                FooterButtonCommand = CreateFooterButtonCommand();
            }
            catch (System.Exception e1)
            {
            }
        }

        /// <summary>
        /// load data
        /// </summary>
        public override async Task LoadDataAsync()
        {
            // The base load runs first, so the labels and flags below are set after any state the
            // base class sets up.
            await base.LoadDataAsync();
            try
            {
                // Coming back from the QR scanning flow skips this reset, so the scanned serial
                // and its state survive the reload.
                if (!Globals.isInQRcodeSCanningFlow)
                {
                    TitleView = _languageManager.Language.Title.OnBoarding.ScanCardTitle;
                    HeaderText = _languageManager.Language.Label.ScanSIMCardTextLabel;
                    EnterSerialNumberHeaderText = _languageManager.Language.Label.SerialNumberTextLabel;
                    EnterSerialNumberInfoText = _languageManager.Language.Label.SerialNumberInfoLabel;
                    ButtonTitle = _languageManager.Language.BtnLabel.VerifySimCard;
                    IsFooterEnabled = false;
                    IsValidSIMNumber = false;
                    IsSimNumberRegexValid = false;
                    // Assigning empty here does not reach RegexValidateSIMNumber, which is why the
                    // flags before and after this line are cleared by hand.
                    SimSerialNumber = string.Empty;
                    EnterSerialNumberErrorText = string.Empty;
                    VerifiedText = string.Empty;
                    IsValidSimNumberErrorDesc = false;
                }

                // The flag is consumed here, so only the first load after a scan keeps the state;
                // every later load resets the form.
                Globals.isInQRcodeSCanningFlow = false;
            }
            catch (Exception e1)
            {
                // On failure only the loading indicator is cleared; the labels keep whatever
                // values were already set.
                IsLoading = false;
            }
        }

        /// <summary>
        /// RegexValidateSIMNumber
        /// </summary>
        private bool RegexValidateSIMNumber(string serialNumber)
        {
            bool isValidSim = false;
            try
            {
                // The only format check is the length. For example, a 19-character serial enables
                // the footer, while 18 or 20 characters fall to the else branch. When the serial
                // was typed, this branch leaves any earlier server verification state untouched.
                if (serialNumber.Length == 19 && !Globals.isInQRcodeSCanning)
                {
                    isValidSim = true;
                    IsFooterEnabled = true;
                    IsSimNumberRegexValid = true;
                    EnterSerialNumberInfoText = string.Empty;
                }
                else if(serialNumber.Length == 19 && Globals.isInQRcodeSCanning)
                {
                    isValidSim = true;
                    IsFooterEnabled = true;
                    IsSimNumberRegexValid = true;
                    EnterSerialNumberInfoText = string.Empty;
                    EnterSerialNumberErrorText = string.Empty;
                    VerifiedText = string.Empty;
                    ButtonTitle = _languageManager.Language.BtnLabel.VerifySimCard;
                    IsValidSimNumberErrorDesc = false;
                    IsValidSIMNumber = false;
                    Globals.isInQRcodeSCanning = false;
                }
                else
                {
                    // For any other length, the footer is disabled and both the length and server
                    // flags are cleared. For example, deleting one character from a verified
                    // serial turns the button back into a verify button.
                    IsFooterEnabled = false;
                    IsSimNumberRegexValid = false;
                    EnterSerialNumberErrorText = string.Empty;
                    VerifiedText = string.Empty;
                    IsValidSIMNumber = false;
                    IsValidSimNumberErrorDesc = false;
                    EnterSerialNumberInfoText = _languageManager.Language.Label.SerialNumberInfoLabel;
                    ButtonTitle = _languageManager.Language.BtnLabel.VerifySimCard;
                }
            }
            catch (System.Exception ex)
            {
            }

            return isValidSim;
        }

        /// <summary>
        /// Resets only the server verification results and the button title; the length flag and
        /// the footer state are left as they are.
        /// </summary>
        public void ClearAllErrorsUponScanning()
        {
            EnterSerialNumberErrorText = string.Empty;
            VerifiedText = string.Empty;
            IsValidSIMNumber = false;
            IsValidSimNumberErrorDesc = false;
            ButtonTitle = _languageManager.Language.BtnLabel.VerifySimCard;
        }
        #region Commands

        ///FooterButtonCommand getter and setter
        public RelayCommand FooterButtonCommand { get; private set; }

        /// <summary>
        /// FooterButtonCommand Created
        /// </summary>
        /// <returns></returns>
        private RelayCommand CreateFooterButtonCommand()
        {
            // A two-step button: the first press validates the serial with the server, and the
            // second navigates once the serial is verified.
            return new RelayCommand(async () =>
            {
                try
                {
                    // Navigation needs both a valid length and a server-accepted serial.
                    if (IsSimNumberRegexValid && IsValidSIMNumber)
                    {
                        NavigateTo("PlanSelectionView", oBChooseProduct);
                    }
                    else if (IsSimNumberRegexValid)
                    {
                        IsLoading = true;
                        await OBValidateSIM();
                    }

                    // Runs after either branch, so the loading indicator is cleared after
                    // navigation and after validation.
                    IsLoading = false;
                }
                catch (System.Exception e1)
                {
                }
            },false);
        }



        /// <summary>
        /// Validates the SIM serial number
        /// </summary>
        protected async Task OBValidateSIM()
        {
            try
            {
                Matrixx20Response<OBSIMValidateResponse> response;
                // The request pairs the typed serial with the onboarding session UUID held by
                // OnBoardingDataManager.
                var request = new OBSIMValidateRequest(SimSerialNumber, OnBoardingDataManager.Instance.OnBoardingApisUuid);
                response = await QuickOnBoardingManager.Instance.OBValidateSIM(request);
                // Success needs both a result object and HasSuccess. Otherwise the error view
                // shows the response's ErrorMessage and the verification flags stay unchanged.
                if (response.Result != null && response.HasSuccess)
                {
                    IsToShowErrorMessageView = false;
                    // An accepted serial sets IsValidSIMNumber, shows the server message as
                    // VerifiedText and retitles the button, so the next press takes the navigation
                    // branch.
                    if (response.Result.validity == true)
                    {
                        IsValidSIMNumber = true;
                        EnterSerialNumberErrorText = "";
                        VerifiedText = response.Result.message;
                        ButtonTitle = _languageManager.Language.BtnLabel.Proceed;

                        // The number tied to the SIM is recorded as non-vanity at price 0, and it
                        // is stored as both the selected and the reserved number.
                        OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.NonVanity;
                        OnBoardingDataManager.Instance.SelectedNumberPrice = 0;
                        OnBoardingDataManager.Instance.SelectedNumber = response.Result.msisdn;
                        OnBoardingDataManager.Instance.ReservedNumber = new Matrixx20ReservedNumber
                        {
                            Msisdn = response.Result.msisdn,
                            VanityTypeDesc = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString(),
                        };
                        OnBoardingDataManager.Instance.SimNumber = SimSerialNumber;
                        // Clearing first means repeated validations leave exactly two entries: the
                        // SIM activation catalog and the MSISDN catalog, both of the TOURIST
                        // subscription type.
                        OnBoardingDataManager.Instance.SelectProducts.Clear();
                        OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.TOURIST, "ACTIVATE_SIM"));
                        OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetMSISDNCatalog(OnBoardingDataManager.Instance.ReservedNumber, Matrixx20SubscriptionTypeEnum.TOURIST));

                    }
                    else
                    {
                        // On rejection, IsValidSIMNumber stays false, so the next press validates
                        // again rather than navigating.
                        IsValidSimNumberErrorDesc = true;
                        EnterSerialNumberErrorText = response.Result.message;
                    }

                }
                else
                {
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = response.ErrorMessage;
                }
            }
            catch (RequestError error)
            {
                // Only RequestError becomes a popup; any other exception propagates to the
                // command's catch, which skips the IsLoading reset.
                ShowGenericErrorPopup(error.Message);
            }
        }


        /// <summary>
        /// Holds the field key for the serial number as a compile-time constant.
        /// </summary>
        public static class OBScanSIMCardViewModelFieldKey
        {
            public const string SerialNumber = "SerialNumber";
        }


        #endregion

    }
}
