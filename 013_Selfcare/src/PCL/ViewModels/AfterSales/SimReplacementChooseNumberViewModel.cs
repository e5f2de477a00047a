/*
 * Drives the SIM replacement screen: the user picks a replacement option and a linked number, then
 * a verification journey starts. Loading fetches replacement data for the active user's selected
 * number, fills both lists and preselects the first entry of each. The SelectedSimItem and
 * SelectedNumber setters then recompute the footer text, price and verify-button title from that
 * pair. Verify opens a selection sheet when the option has more than one PKI detail; otherwise it
 * runs a network handshake whose success starts a journey. Journey success copies the selection
 * into SimReplacementDataManager and opens the OTP view, and LaunchVeltezoCommand then stores the
 * option in OnBoardingDataManager and opens identity verification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class SimReplacementChooseNumberViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Type sent to StartJourneyAsync and stored as SimReplacementDataManager.simType.
        /// VerifyCommand copies it from the option's Type, while GoESimSelectionCommand sets it
        /// from the sheet choice instead.
        /// </summary>
        public string SelectedSimType { get; set; }
        /// <summary>
        /// Values compared against the option's Type. PHYSICAL_TO_ESIM picks the physical-to-eSIM
        /// labels, ESIM_TO_ESIM and ESIM_TO_PKI share the eSIM labels, and any other value leaves
        /// labels and footer as they were.
        /// </summary>
        public static class SimReplacementType
        {
            public const string PHYSICAL_TO_ESIM = "PHYSICAL_SIM";
            public const string ESIM_TO_ESIM = "ESIM";
            public const string ESIM_TO_PKI = "ESIM_PKI";
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Sets the screen chrome, builds the commands and seeds the number list with one
        /// placeholder entry. That entry carries the localized Select text as its msisdn, so the
        /// picker has an entry before any data arrives.
        /// </summary>
        public SimReplacementChooseNumberViewModel() : base()
        {
            IsToHideBackButton = false;            
            IsFooterEnabled = false;
            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";

            // The command lambdas read the other command properties when they run, not when they
            // are built, so the order of these assignments does not matter.
            HandshakeSuccessCommand = CreateHandshakeSuccessCommand();
            HandshakeFailureCommand = CreateHandshakeFailureCommand();
            VerifyCommand = CreateVerifyButtonCommand();
            SendVerificationEmailCommand = CreateSendVerificationEmailCommand();
            GoCancelCommand = CreateCancelCommandCommand();
            ProceedWithoutESimSupportCommand = CreateProceedWithoutESimSupportCommand();
            GoDismissOGOTPCommand =  CreateGoToDismissOGOTPCommand();
            JourneySuccessCommand = CreateJourneySuccessCommand();
            JourneyFailureCommand = CreateJourneyFailureCommand();
            LaunchVeltezoCommand = CreateLaunchVeltezoCommand();
            GoESimSelectionCommand =  CreateESimSelectionCommand();
            GoDismissCommand = CreateDismissCommand();
            SimReplacementSimOptions = new FastObservableCollection<Matrixx20SimDetails>();
            SimReplacementLinkedNumbers = new FastObservableCollection<Matrixx20LinkedNumbersDetails>() {new Matrixx20LinkedNumbersDetails() {
                msisdn = _languageManager.Language.Placeholder.Select}
            };

            // Labels are applied here and again in LoadDataAsync, so each load re-reads them from
            // _languageManager.
            LoadLabels();
        }
        #endregion
        
        #region loading items
        /// <summary>
        /// Sets the default texts, which match the physical-to-eSIM case. The SelectedSimItem
        /// setter swaps SelectMobileNumberDesc and OtpDescription for eSIM options. Because the
        /// fetch in LoadDataAsync reassigns SelectedSimItem after this runs, the option-specific
        /// texts end up shown.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.SimReplacement;           
            SelectAnOptionText = _languageManager.Language.Label.GeteSimOptionTitleLabel;
            SelectMobileNumberDesc = _languageManager.Language.Label.GeteSimOption1SubTitleLabel;
            SelectMobileNumberText = _languageManager.Language.Label.GeteSimSelectMobilelLabel;
            OtpDescription = _languageManager.Language.Label.GeteSimMobileNumberAndEmailLabel;
            VerifyButtonTitle = _languageManager.Language.BtnLabel.VerifyButtonTitle;
        }
        /// <summary>
        /// Runs the labels, the base load, the screen-view analytics event and the data fetch, in
        /// that order. An exception from any step skips the remaining steps and only clears
        /// IsLoading.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            try
            {
                LoadLabels();
                await base.LoadDataAsync();
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SIM_REPLACEMENT);
                await GetSimReplacementDetailsAsync();
            }
            catch (Exception ex)
            {
                IsLoading = false;
            }
        }
        #endregion
        #region Command Methods - (Handshake, Send otp, Proceed, Switch reasons)
        /// <summary>
        /// Passed to NetworkHandshake as the success command by both VerifyCommand and
        /// GoESimSelectionCommand.
        /// </summary>
        public RelayCommand HandshakeSuccessCommand { get; private set; }
        private RelayCommand CreateHandshakeSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                // SelectedSimItem.Id may already hold the bundle id parsed by
                // GoESimSelectionCommand. JourneySuccessCommand and JourneyFailureCommand are
                // handed to StartJourneyAsync together with the selection.
                await StartJourneyAsync(SelectedSimItem.Id, SelectedSimType, JourneySuccessCommand, JourneyFailureCommand, SelectedNumber.msisdn);               
            });
        }

        public RelayCommand HandshakeFailureCommand { get; private set; }
        private RelayCommand CreateHandshakeFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                // The dialog's OK action is GoCancelCommand, which closes the dialog and returns
                // to HomeView.
                djv.ShowGenericConfirmationDialog("header_image", "Try again later", "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            });
        }        

        /// <summary>
        /// Fetches and applies replacement data. Example: three linked numbers give a four-entry
        /// list with the Select placeholder first, the placeholder preselected and the picker
        /// enabled. One linked number gives a one-entry list with that number preselected and the
        /// picker disabled. A null or empty LinkedNumbersDetails leaves the list as it was, which
        /// on first load is the constructor's lone placeholder. IsLoading is cleared on success, on
        /// an error response and on an exception.
        /// </summary>
        private async Task GetSimReplacementDetailsAsync()
        {
            try
            {
                IsLoading = true;
                // Keyed by the msisdn of the number currently selected for the active user, not by
                // the numbers this screen lists.
                var res = await Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementData(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                if (res.HasSuccess)
                {
                    if (res.Result != null)
                    {
                        EsimDetailsCollection = res.Result;
                        SimReplacementSimOptions.Reset(res.Result.SimDetails);
                        if (SimReplacementSimOptions != null && SimReplacementSimOptions.Count() > 0)
                        {
                            // The option is chosen before the numbers, so its setter still sees
                            // the previous SelectedNumber. The footer is brought up to date when
                            // SelectedNumber is assigned below.
                            SelectedSimItem = SimReplacementSimOptions.FirstOrDefault();
                        }
                        if (EsimDetailsCollection.LinkedNumbersDetails != null && EsimDetailsCollection.LinkedNumbersDetails.Count > 0 )
                        {
                            List<Matrixx20LinkedNumbersDetails> linkedNumbers = new List<Matrixx20LinkedNumbersDetails>();
                            // The placeholder is added only when there is a choice to make, so a
                            // single number becomes the selection directly.
                            if (res.Result.LinkedNumbersDetails.Count > 1 )
                            {
                                linkedNumbers.Add(new Matrixx20LinkedNumbersDetails() {msisdn = _languageManager.Language.Placeholder.Select}); 
                            }
                            linkedNumbers.AddRange(res.Result.LinkedNumbersDetails);
                            SimReplacementLinkedNumbers.Reset(linkedNumbers);
                        }
                        if (SimReplacementLinkedNumbers != null && SimReplacementLinkedNumbers.Count() > 0)
                        {
                            SelectedNumber = SimReplacementLinkedNumbers.FirstOrDefault();
                            // A list of exactly one entry locks the picker, since there is nothing
                            // else to choose.
                            if (SimReplacementLinkedNumbers.Count() == 1)
                            {
                                DisableNumberSelection = true;
                            }
                            else
                            {
                                DisableNumberSelection = false;
                            }
                        }
                    }
                    
                }
                else
                {
                    // A failed response shows its server message, and OK runs GoCancelCommand to
                    // return to HomeView. A successful response with a null Result changes nothing
                    // on screen.
                    djv.ShowGenericConfirmationDialog("header_image", res.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                }

                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Closes the OTP dialog once the request returns, whatever the outcome. On success it logs
        /// an analytics success event and opens GenericSuccessView with a GenericSuccessDataManager
        /// built from "PROFILE_VERIFY_EMAIL", "SUCCESS" and eight empty strings. On failure it
        /// shows the server message with an OK that goes home. An exception shows a generic
        /// try-again dialog instead.
        /// </summary>
        private async Task SendVerificationEmail()
        {
            try
            {
                IsLoading = true;

                var res = await Matrixx20SimReplacementManager.Instance.SendVerificationEmail();

                djv.DismissOGOTPVerificationDialog();
                if (res.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.VERIFICATION_EMAIL_SUCCESS);
                    GenericSuccessDataManager genericSuccessDataManager = new GenericSuccessDataManager(
                             "PROFILE_VERIFY_EMAIL", "SUCCESS", "", "", "", "", "", "", "", "");
                    this.NavigateTo("GenericSuccessView", genericSuccessDataManager, NavigationStackMode.NORMAL);
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("header_image", res.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.VERIFICATION_EMAIL_FAILURE);
                }

                // Also reset in the catch if the call throws.
                IsLoading = false;

            }
            catch (Exception ex)
            {
                IsLoading = false;
                djv.DismissOGOTPVerificationDialog();
                djv.ShowGenericConfirmationDialog("header_image", "Try again later", "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }
        public RelayCommand GoDismissOGOTPCommand { get; private set; }
        /// <summary>
        /// Closes the OTP verification dialog and goes to HomeView.
        /// </summary>
        private RelayCommand CreateGoToDismissOGOTPCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGOTPVerificationDialog();
                NativeOrMvvmNavigateTo("HomeView");
            });
        }
        public RelayCommand JourneySuccessCommand { get; private set; }
        private RelayCommand CreateJourneySuccessCommand()
        {
            // Copies the current selection into the SimReplacementDataManager singleton before
            // navigating, so later steps read it from there. Values are read when the command
            // runs, so Id and Price include any overwrite made by GoESimSelectionCommand. Email
            // and first name come from the active user.
            return new RelayCommand(() =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SIM_REPLACEMENT_PROCEED_BTN);
                SimReplacementDataManager.Instance.msisdn = SelectedNumber.msisdn;
                SimReplacementDataManager.Instance.simType = SelectedSimType;
                SimReplacementDataManager.Instance.price = SelectedSimItem.Price;
                SimReplacementDataManager.Instance.isFreeSim = SelectedSimItem.IsFree;
                SimReplacementDataManager.Instance.email = UserManager.Instance.ActiveUser.Email;
                SimReplacementDataManager.Instance.name = UserManager.Instance.ActiveUser.FirstName;
                SimReplacementDataManager.Instance.oldIccidCode = SelectedNumber.ICCID;
                SimReplacementDataManager.Instance.IsEDLine = SelectedNumber.IsEDLine;
                SimReplacementDataManager.Instance.id = SelectedSimItem.Id;
                Tuple<string,RelayCommand> SelectedType = null;
                // Maps the option type to the verification flow name. Both eSIM types share
                // "ESIM", and each route ends at LaunchVeltezoCommand. Any other type leaves
                // SelectedType null, and null is what gets passed on.
                if (SelectedSimItem.Type == SimReplacementType.PHYSICAL_TO_ESIM)
                {
                    SelectedType = new  Tuple<string,RelayCommand>("PHYSICAL_SIM", LaunchVeltezoCommand);
                }
                else if (SelectedSimItem.Type == SimReplacementType.ESIM_TO_ESIM || SelectedSimItem.Type == SimReplacementType.ESIM_TO_PKI)
                {
                    SelectedType = new  Tuple<string,RelayCommand>("ESIM", LaunchVeltezoCommand);
                }
                
                this.NavigateTo("EsimMobileAndEmailOTPView", SelectedType, NavigationStackMode.NORMAL);
            });
        }
        public RelayCommand JourneyFailureCommand { get; private set; }
        private RelayCommand CreateJourneyFailureCommand()
        {
            return new RelayCommand(() =>
            {
                // Shows a retry message whose close action is BackCommand, leaving the current
                // selection unchanged.
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }
        public RelayCommand VerifyCommand { get; private set; }
        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {                   
                    // With more than one PKI detail the user must choose first. The sheet opens,
                    // and the handshake waits for GoESimSelectionCommand or is dropped by
                    // GoDismissCommand. Example: two details open the sheet. One detail, or no
                    // PKISimDetails, skips the sheet and uses the option's own Type, leaving the
                    // lone detail's bundleId and price unapplied.
                    if (SelectedSimItem?.PKISimDetails != null)
                    {
                        if (SelectedSimItem?.PKISimDetails.details.Count > 1)
                        {
                            djv.ShowESimSelectionDialog(SelectedSimItem?.PKISimDetails.title, SelectedSimItem?.PKISimDetails, GoESimSelectionCommand, GoDismissCommand);
                            return;
                        }
                    }
                    SelectedSimType = SelectedSimItem?.Type;
                    await NetworkHandshake("SIM_REPLACEMENT", HandshakeSuccessCommand, HandshakeFailureCommand, SelectedNumber.msisdn);
                }
                catch (Exception ex)
                {
                }
            });
        }
        public RelayCommand<OBSIMDetails> GoESimSelectionCommand { get; set; }
        private RelayCommand<OBSIMDetails> CreateESimSelectionCommand()
        {
            // Applies the sheet choice. It selects the first option whose Type equals the chosen
            // type, which runs the SelectedSimItem setter, then copies that option's matching PKI
            // detail into the option itself. The option object in SimReplacementSimOptions is
            // changed in place, so the new Id, Type and Price stay until the list is reloaded.
            return new RelayCommand<OBSIMDetails>(async (OBSIMDetails response) =>
            {
                djv.DismissOGESimSelectionBottomSheetDialog();
                SelectedSimType = response.type;
                SelectedSimItem = SimReplacementSimOptions.Where(arg => arg.Type == response.type).FirstOrDefault();
                var details = SelectedSimItem.PKISimDetails.details.Where(arg => arg.type == response.type).FirstOrDefault();
                // TryParse leaves 0 on failure, so a bundleId of "123" gives Id 123 and a
                // non-numeric value gives Id 0.
                long.TryParse(details.bundleId, out long bundleId);
                SelectedSimItem.Id = bundleId;
                SelectedSimItem.Type = details.type;
                SelectedSimItem.Price = details.price;
                await NetworkHandshake("SIM_REPLACEMENT", HandshakeSuccessCommand, HandshakeFailureCommand, SelectedNumber.msisdn);

            });
        }        
        public RelayCommand GoDismissCommand { get; set; }
        private RelayCommand CreateDismissCommand()
        {
            return new RelayCommand(async () =>
            {
                // Closing the sheet without a choice runs no handshake, so nothing further happens
                // until Verify is pressed again.
                djv.DismissOGESimSelectionBottomSheetDialog();
            });
        }
        public RelayCommand LaunchVeltezoCommand { get; private set; }
        private RelayCommand CreateLaunchVeltezoCommand()
        {
            return new RelayCommand(async () =>
            {
                // Hands the selected option, including any sheet overrides, to
                // OnBoardingDataManager for the identity verification flow. That flow is opened
                // with SIM_REPLACEMENT as its parameter.
                OnBoardingDataManager.Instance.SimReplacementData = SelectedSimItem;
                this.NavigateTo("IdentityVerificationStepsView", "SIM_REPLACEMENT", NavigationStackMode.NORMAL);
            });
        }

        public RelayCommand SendVerificationEmailCommand { get; private set; }
        private RelayCommand CreateSendVerificationEmailCommand()
        {
            return new RelayCommand(async () =>
            {
                // Logs the click first; SendVerificationEmail then handles the loading state and
                // the dialogs.
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SEND_BTN);
               await SendVerificationEmail();
            });
        }

        public RelayCommand ProceedWithoutESimSupportCommand { get; private set; }
        private RelayCommand CreateProceedWithoutESimSupportCommand()
        {
            return new RelayCommand(async () =>
            {
                // Closes the generic dialog and re-runs the data fetch, which preselects the first
                // option and number again.
                djv.DismissOGGenericDialog();
                GetSimReplacementDetailsAsync();
            });
        }
        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateCancelCommandCommand()
        {
            // OK action for this screen's error dialogs: closes the dialog and returns to
            // HomeView.
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericDialog();
                NativeOrMvvmNavigateTo("HomeView");
            });
        }


        #endregion

        #region Properties

        private string _simReplacementHeaderText;
		public string SimReplacementHeaderText
		{
			get { return _simReplacementHeaderText; }
            set { Set(() => SimReplacementHeaderText, ref _simReplacementHeaderText, value); }
		}

        private string _selectAnOptionText;
        public string SelectAnOptionText
        {
            get { return _selectAnOptionText; }
            set { Set(() => SelectAnOptionText, ref _selectAnOptionText, value); }
        }

        private string _selectMobileNumberDesc;
        public string SelectMobileNumberDesc
        {
            get { return _selectMobileNumberDesc; }
            set { Set(() => SelectMobileNumberDesc, ref _selectMobileNumberDesc, value); }
        }

        private string _selectMobileNumberText;
        public string SelectMobileNumberText
        {
            get { return _selectMobileNumberText; }
            set { Set(() => SelectMobileNumberText, ref _selectMobileNumberText, value); }
        }

        private string _otpDescription;
        public string OtpDescription
        {
            get { return _otpDescription; }
            set { Set(() => OtpDescription, ref _otpDescription, value); }
        }

        /// <summary>
        /// Filled from SwitchPhysicalToEsimLabel or ReplaceESIMLabel with the number's ItemName,
        /// depending on the option type.
        /// </summary>
        private string _footerNumberdescription;
        public string FooterNumberdescription
        {
            get { return _footerNumberdescription; }
            set { Set(() => FooterNumberdescription, ref _footerNumberdescription, value); }
        }

        /// <summary>
        /// Set by both setters. The price uses the iOS format string on iOS and the general one
        /// elsewhere, filled with the option's Price.
        /// </summary>
        private string _footerPriceDescription;
        public string FooterPriceDescription
        {
            get { return _footerPriceDescription; }
            set { Set(() => FooterPriceDescription, ref _footerPriceDescription, value); }
        }

        private string _verifyButtonTitle;
        public string VerifyButtonTitle
        {
            get { return _verifyButtonTitle; }
            set { Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value); }
        }
        /// <summary>
        /// Most recent successful response; GetSimReplacementDetailsAsync reads its
        /// LinkedNumbersDetails.
        /// </summary>
        public Matrixx20SimReplacementDataResponse EsimDetailsCollection { get; set; }

        public FastObservableCollection<Matrixx20SimDetails> SimReplacementSimOptions { get; set; }

        protected Matrixx20SimDetails _selectedSimItem;
        public Matrixx20SimDetails SelectedSimItem
        {
            get
            {
                return _selectedSimItem;
            }

            // The label logic runs after Set on every assignment, even one that leaves the value
            // unchanged. Example: an ESIM option with a real number turns the footer on, puts
            // VerifyEmailLabel on the button and fills ReplaceESIMLabel with the number. With the
            // Select placeholder chosen, the footer is off and the default title returns. Null
            // turns the footer off, and an unmatched type changes nothing. Unlike the
            // SelectedNumber setter, this one does not set IsToShowFooterDescriptionLayout.
            set
            {
                Set(() => SelectedSimItem, ref _selectedSimItem, value);
                try
                {
                    if (value != null)
                    {
                        if (value.Type == SimReplacementType.PHYSICAL_TO_ESIM)
                        {
                            SelectMobileNumberDesc = _languageManager.Language.Label.GeteSimOption1SubTitleLabel;
                            OtpDescription = _languageManager.Language.Label.GeteSimMobileNumberAndEmailLabel;
                            if (SelectedNumber != null)
                            {
                                if (SelectedNumber.ItemName == _languageManager.Language.Placeholder.Select)
                                {
                                    IsFooterEnabled = false;
                                    VerifyButtonTitle = _languageManager.Language.BtnLabel.VerifyButtonTitle;
                                }
                                else
                                {
                                    IsFooterEnabled = true;
                                    VerifyButtonTitle = _languageManager.Language.Label.VerifyMobileAndEmailLabel;
                                    FooterNumberdescription =  string.Format(_languageManager.Language.Label.SwitchPhysicalToEsimLabel, SelectedNumber?.ItemName);
                                    FooterPriceDescription = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS: _languageManager.Language.Unit.OmrSymbolWithValue, value.Price);
                                }
                            }
                        }
                        else if (value.Type == SimReplacementType.ESIM_TO_ESIM || value.Type == SimReplacementType.ESIM_TO_PKI)
                        {
                            SelectMobileNumberDesc = _languageManager.Language.Label.GeteSimOption2SubTitleLabel;
                            OtpDescription = _languageManager.Language.Label.GeteSimMobileNumberLabel;
                            if (SelectedNumber != null)
                            {
                                if (SelectedNumber.ItemName == _languageManager.Language.Placeholder.Select)
                                {
                                    IsFooterEnabled = false;
                                    VerifyButtonTitle = _languageManager.Language.BtnLabel.VerifyButtonTitle;
                                }
                                else
                                {
                                    IsFooterEnabled = true;
                                    VerifyButtonTitle = _languageManager.Language.Label.VerifyEmailLabel;
                                    FooterNumberdescription = string.Format(_languageManager.Language.Label.ReplaceESIMLabel, SelectedNumber?.ItemName);
                                    FooterPriceDescription = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, value.Price);
                                }
                            }
                        }
                    }
                    else
                    {
                        IsFooterEnabled = false;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private FastObservableCollection<Matrixx20LinkedNumbersDetails> _simReplacementLinkedNumbers;
        public FastObservableCollection<Matrixx20LinkedNumbersDetails> SimReplacementLinkedNumbers
        {
            get { return _simReplacementLinkedNumbers; }
            set { Set(() => SimReplacementLinkedNumbers, ref _simReplacementLinkedNumbers, value); }
        }


        protected Matrixx20LinkedNumbersDetails _selectedNumber;
        public Matrixx20LinkedNumbersDetails SelectedNumber
        {
            get
            {
                return _selectedNumber;
            }

            // Updates NumberLabelText and NumberFieldHasBeenSelected for any non-null value,
            // placeholder included. The placeholder turns the footer off and restores the default
            // button title. A real number with a recognised option turns the footer and its layout
            // on and fills the number, price and button texts. With no option selected only the
            // label changes, and null changes nothing.
            set
            {
                Set(() => SelectedNumber, ref _selectedNumber, value);
                try
                {
                    if (value != null)
                    {
                        NumberLabelText = SelectedNumber.ItemName;
                        NumberFieldHasBeenSelected = true;
                        if (value.ItemName == _languageManager.Language.Placeholder.Select)
                        {
                            IsFooterEnabled = false;
                            VerifyButtonTitle = _languageManager.Language.BtnLabel.VerifyButtonTitle;
                        }
                        else if (SelectedSimItem != null)
                        {
                            if (SelectedSimItem.Type == SimReplacementType.PHYSICAL_TO_ESIM)
                            {
                                IsFooterEnabled = true;
                                IsToShowFooterDescriptionLayout = true;
                                FooterNumberdescription = string.Format(_languageManager.Language.Label.SwitchPhysicalToEsimLabel, value.ItemName);
                                FooterPriceDescription = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, SelectedSimItem?.Price);
                                VerifyButtonTitle = _languageManager.Language.Label.VerifyMobileAndEmailLabel;
                            }
                            else if (SelectedSimItem.Type == SimReplacementType.ESIM_TO_ESIM || SelectedSimItem.Type == SimReplacementType.ESIM_TO_PKI)
                            {
                                IsFooterEnabled = true;
                                IsToShowFooterDescriptionLayout = true;
                                FooterNumberdescription = string.Format(_languageManager.Language.Label.ReplaceESIMLabel, value.ItemName);
                                FooterPriceDescription = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, SelectedSimItem?.Price);
                                VerifyButtonTitle = _languageManager.Language.Label.VerifyEmailLabel;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }


        protected string _numberLabelText;
        /// <summary>
        /// Shows the selected entry's ItemName, including the placeholder's.
        /// </summary>
        public string NumberLabelText
        {
            get { return _numberLabelText; }
            set { Set(() => NumberLabelText, ref _numberLabelText, value); }
        }

        protected bool _isNFCSupportPopupShown;
        public bool IsNFCSupportPopupShown
        {
            get { return _isNFCSupportPopupShown; }
            set { Set(() => IsNFCSupportPopupShown, ref _isNFCSupportPopupShown, value); }
        }

        protected bool _numberFieldHasBeenSelected;
        /// <summary>
        /// Set to true on the first non-null number selection; this class never sets it back to
        /// false.
        /// </summary>
        public bool NumberFieldHasBeenSelected
        {
            get { return _numberFieldHasBeenSelected; }
            set { Set(() => NumberFieldHasBeenSelected, ref _numberFieldHasBeenSelected, value); }
        }

        protected bool disableNumberSelection;
        /// <summary>
        /// True when the number list has exactly one entry; set by GetSimReplacementDetailsAsync.
        /// </summary>
        public bool DisableNumberSelection
        {
            get { return disableNumberSelection; }
            set { Set(() => DisableNumberSelection, ref disableNumberSelection, value); }
        }

        public static class SimReplacementViewMessengerKeys
        {
            public const string CheckEsimSupport = "CheckEsimSupport";

            public const string CheckNfcSupport = "CheckNfcSupport";

            public const string NavigateToCheckout = "NavigateToCheckout";
            public const string OpenNfcSettings = "OpenNfcSettings";
            public const string SimReplacementGoToCheckEsimLocationPermissions = "SimReplacementGoToCheckEsimLocationPermissions";
            public const string SimReplacementGoToAppLocationSettings = "SimReplacementGoToAppLocationSettings";
            public const string SimReplacementGoToDeviceAppLocationSettings = "SimReplacementGoToDeviceAppLocationSettings";
        }


        #endregion
    }
}
