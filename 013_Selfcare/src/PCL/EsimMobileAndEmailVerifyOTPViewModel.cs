/*
 * Runs a SIM-replacement one-time-code screen. On load it requests codes for email only (eSIM) or
 * for email and mobile together (physical SIM), then starts a 40-second countdown for each channel
 * it uses. Setting a PIN property to six characters calls CheckOTPCompletion. That method
 * validates through ValidateEmailAndMobileOTPAsync and, on success, clears the fields, removes the
 * OTP view from the navigation stack and runs CallBackCommand. The resend commands reuse SendOtp,
 * which counts successful sends in tapCount and refuses to send once the limit is hit.
 * simReplacementType must be set before LoadDataAsync, because the send, timer and validation
 * branches key on it.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.Legacy.BL;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Xamarin.Forms;
using GalaSoft.MvvmLight.Messaging;

namespace Selfcare.PCL
{
    /// <summary>
    /// Holds the bindable state for an email PIN and a mobile PIN, each with its own countdown,
    /// resend-enable flag, status text and status color.
    /// </summary>
    public class EsimMobileAndEmailVerifyOTPViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Assigned by whoever opens the screen and executed with null after a successful
        /// validation. If it is left null, a successful validation only clears fields and removes
        /// the view.
        /// </summary>
        public RelayCommand CallBackCommand { get; set; }

        /// <summary>
        /// Set to 6 in the constructor. Both PIN setters and CheckOTPCompletion compare PIN lengths
        /// against this value.
        /// </summary>
        public int NumberOfPinDigits;

        /// <summary>
        /// SendOtp refuses once tapCount &gt;= 2. LoadDataAsync zeroes tapCount after its own send,
        /// so two successful resends go through (0→1→2). The third attempt shows the limit dialog
        /// and resets the count to 0.
        /// </summary>
        private const int MaxTapLimit = 2;
        private int tapCount = 0;

        /// <summary>
        /// Only "PHYSICAL_SIM" and "ESIM" are acted on. Any other value skips the initial send and
        /// the mobile timer, and leaves otpLengthIsValid false, so validation never starts.
        /// </summary>
        public string simReplacementType = "";

        /// <summary>
        /// Commands are created once here. Both status colors are preset to the same value that a
        /// successful resend sets.
        /// </summary>
        public EsimMobileAndEmailVerifyOTPViewModel()
        {
            BackImage = PclImages.Close_Icon;
            ResendMobileOtpCommand = CreateResendMobileOtpCommand();
            ResendEmailOtpCommand = CreateResendEmailOtpCommand();
            ResendOtpCommand = CreateResendOtpCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            BackCommand = CreateBackCommand();

            NumberOfPinDigits = 6;

            EmailOtpSentTextColor = "#008A4A";
            MobileOtpSentTextColor = "#008A4A";
        }

        /// <summary>
        /// Order matters: send the initial code with isResend false, zero the tap counter, clean
        /// the fields, then build labels and timers. The countdowns therefore start only after the
        /// awaited send returns, whether it succeeded or failed.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SIM_REPLACEMENT_OTP);

            // A physical SIM requests both codes in one call with type BOTH. An eSIM requests only
            // the email code.
            if (simReplacementType == "PHYSICAL_SIM")
            {
                await SendOtp(OTP_Type.Both, false);
            }
            else if (simReplacementType == "ESIM")
            {
                await SendOtp(OTP_Type.Email, false);
            }

            // Zeroing tapCount after the initial send keeps the load-time request from counting
            // against MaxTapLimit. CleanFields sets both IsToClean flags to true.
            tapCount = 0; CleanFields();

            LoadLabels();
        }

        /// <summary>
        /// Builds the header, the description texts and the countdowns. Each call creates a new
        /// CountDownTimer for email, and for mobile on a physical SIM, starting from 40 seconds.
        /// </summary>
        private void LoadLabels()
        {
            HeaderLabel = _languageManager.Language.Label.SimOTPVerification;
            // Inserts the stored email into the localized description. The mobile description
            // below inserts msisdn instead.
            EmailOtpDescription = string.Format(_languageManager.Language.Label.EnterEmailCodeLabel, SimReplacementDataManager.Instance.email);
            MobileOtpDescription = string.Format(_languageManager.Language.Label.EnterEmailAndMobileNumberCodeLabel,
                SimReplacementDataManager.Instance.msisdn);
            ResendEmailOtp = _languageManager.Language.Label.AskAnotherHere;
            ResendMobileOtp = _languageManager.Language.Label.AskAnotherHere;

            // Assigned before OTPTimerWatchForEmail so the property setter can format the
            // countdown label. While this field is null, setTimerLabelForEmail does nothing.
            _secsWithValueForEmail = _languageManager.Language.Unit.SecsWithValue;
            
            // Going through the setter formats the label as "00:40" and sets
            // ResendOTPEnableForEmail to false, since the value is not zero.
            OTPTimerWatchForEmail = timerSecondsCoundownValueForEmail;
            _countDownTimerForEmail = new CountDownTimer(TimeSpan.FromSeconds(OTPTimerWatchForEmail));
            _countDownTimerForEmail.IntervalPassed += _countDownTimer_IntervalPassedForEmail;
            _countDownTimerForEmail.ReachedZero += _countDownTimer_ReachedZeroForEmail;
            // Replaces the label the setter just produced with zero-time text. The first
            // IntervalPassed tick rewrites it from OTPTimerWatchForEmail (for example 40→39 gives
            // "00:39").
            TimerSecondsTextLabelForEmail = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(00).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
            _countDownTimerForEmail.Reset();
            _countDownTimerForEmail.Start();

            // The mobile countdown exists only for a physical SIM. For an eSIM,
            // _countDownTimerForMobile is never created here and OTPTimerWatchForMobile stays at
            // its default of 0.
            if (simReplacementType == "PHYSICAL_SIM")
            {
                _secsWithValueForMobile = _languageManager.Language.Unit.SecsWithValue;

                OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
                _countDownTimerForMobile = new CountDownTimer(TimeSpan.FromSeconds(OTPTimerWatchForMobile));
                _countDownTimerForMobile.IntervalPassed += _countDownTimer_IntervalPassedForMobile;
                _countDownTimerForMobile.ReachedZero += _countDownTimer_ReachedZeroForMobile;
                TimerSecondsTextLabelForMobile = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(00).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
                _countDownTimerForMobile.Reset();
                _countDownTimerForMobile.Start();
            }
        }

        /// <summary>
        /// Resets the visible status and sets both IsToClean flags to true. The resend commands and
        /// a failed validation set these flags back to false.
        /// </summary>
        public void CleanFields()
        {
            Errors?.Clear();
            EmailOtpSentText = string.Empty;
            MobileOtpSentText = string.Empty;

            IsToCleanEmailOtp = true;
            IsToCleanMobileOtp = true;
        }

        /// <summary>
        /// _otpType is expected to be an OTP_Type constant. On success, tapCount rises, and only a
        /// resend of EMAIL or MOBILE updates text and restarts that channel's countdown. A resend
        /// of BOTH changes no UI. On failure, a resend marks only the named channel failed, while
        /// the initial send marks both channels failed.
        /// </summary>
        public async Task SendOtp(string _otpType, bool isResend)
        {
            // Checked before IsLoading is raised, so hitting the limit never leaves the loading
            // state set.
            if (tapCount >= MaxTapLimit)
            {
                // The count is reset before the dialog opens, so a later call can send again. The
                // dialog's button runs BackToHomeCommand.
                tapCount = 0;
                djv.ShowGenericConfirmationDialog("header_image", "You have reached the maximum limit of 5 OTP retries. Please try again later", "", _languageManager.Language.BtnLabel.Ok, BackToHomeCommand);
                return;
            }

            IsLoading = true;
            try
            {
                // The msisdn and email come from the SimReplacementDataManager singleton, and
                // journey from JourneyDataManager. All of them must already be populated when this
                // runs.
                var sendOtpRequestModel = new Matrixx20SimReplacementSendOtpRequest
                {
                    msisdn = SimReplacementDataManager.Instance.msisdn,
                    emailId = SimReplacementDataManager.Instance.email,
                    otpType = _otpType,
                    journey = JourneyDataManager.Instance.journey
                };

                var response = await Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementSendOtpEmail(sendOtpRequestModel);
                // Only a successful response increments tapCount, so failed sends never use up the
                // limit.
                if (response.HasSuccess)
                {
                    tapCount++;
                    if (isResend)
                    {
                        if (_otpType == OTP_Type.Email)
                        {
                            EmailOtpSentText = _languageManager.Language.Label.OTPSent;
                            EmailOtpSentTextColor = "#008A4A";
                            // Resetting the watch to 40 through its setter disables the email
                            // resend flag and restores "00:40" before the timer restarts.
                            OTPTimerWatchForEmail = timerSecondsCoundownValueForEmail;
                            _countDownTimerForEmail.Reset();
                            _countDownTimerForEmail.Start();
                        }
                        else if (_otpType == OTP_Type.Mobile)
                        {
                            MobileOtpSentText = _languageManager.Language.Label.OTPSent;
                            MobileOtpSentTextColor = "#008A4A";
                            OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
                            _countDownTimerForMobile.Reset();
                            _countDownTimerForMobile.Start();
                        }
                    }
                }
                else
                {
                    if (isResend)
                    {
                        if (_otpType == OTP_Type.Email)
                        {
                            EmailOtpSentText = _languageManager.Language.Label.OTPFailed;
                            EmailOtpSentTextColor = "#ED1C24";
                        }
                        else if (_otpType == OTP_Type.Mobile)
                        {
                            MobileOtpSentText = _languageManager.Language.Label.OTPFailed;
                            MobileOtpSentTextColor = "#ED1C24";
                        }
                    }
                    else
                    {
                        // This branch is reached by the load-time send. Both status texts get
                        // OTPFailed even for an eSIM, where only email was requested.
                        EmailOtpSentText = _languageManager.Language.Label.OTPFailed;
                        EmailOtpSentTextColor = "#ED1C24";

                        MobileOtpSentText = _languageManager.Language.Label.OTPFailed;
                        MobileOtpSentTextColor = "#ED1C24";
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // Reached after success, failure or a caught exception. The early return above skips
            // it, but IsLoading was never set in that path.
            IsLoading = false;
        }

        /// <summary>
        /// Unlike the two resend commands below, this one does not check any countdown. It also
        /// pushes a click event before sending. The parameter is the OTP type string.
        /// </summary>
        public RelayCommand<string> ResendOtpCommand { get; private set; }
        private RelayCommand<string> CreateResendOtpCommand()
        {
            return new RelayCommand<string>(async (otpType) =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SIM_REPLACEMENT_Resend_OTP_BTN);

                try
                {
                    // Sets only the IsToClean flag of the channel being resent to false. BOTH or
                    // an unknown type leaves both flags unchanged.
                    if (OTP_Type.Email == otpType) { IsToCleanEmailOtp = false; }
                    else if (OTP_Type.Mobile == otpType) { IsToCleanMobileOtp = false; }

                    IsLoading = true;
                    await SendOtp(otpType, true);
                }
                catch (Exception ex)
                {
                }

                IsLoading = false;
            });
        }

        public RelayCommand<string> ResendEmailOtpCommand { get; private set; }
        /// <summary>
        /// Sends only when the email countdown has reached 0. Otherwise the tap does nothing but
        /// clear IsLoading. The type actually sent is the command parameter, not necessarily EMAIL.
        /// </summary>
        private RelayCommand<string> CreateResendEmailOtpCommand()
        {
            return new RelayCommand<string>(async (otpType) =>
            {
                try
                {
                    if (OTPTimerWatchForEmail == 0)
                    {
                        if (OTP_Type.Email == otpType) { IsToCleanEmailOtp = false; }
                        else if (OTP_Type.Mobile == otpType) { IsToCleanMobileOtp = false; }

                        IsLoading = true;
                        await SendOtp(otpType, true);
                    }
                }
                catch (Exception ex)
                {
                }

                IsLoading = false;

            });
        }

        public RelayCommand<string> ResendMobileOtpCommand { get; private set; }
        /// <summary>
        /// Mirrors ResendEmailOtpCommand but gates on OTPTimerWatchForMobile reaching 0.
        /// </summary>
        private RelayCommand<string> CreateResendMobileOtpCommand()
        {
            return new RelayCommand<string>(async (otpType) =>
            {
                try
                {
                    if (OTPTimerWatchForMobile == 0)
                    {
                        if (OTP_Type.Email == otpType) { IsToCleanEmailOtp = false; }
                        else if (OTP_Type.Mobile == otpType) { IsToCleanMobileOtp = false; }

                        IsLoading = true;
                        await SendOtp(otpType, true);
                    }
                }
                catch (Exception ex)
                {
                }

                IsLoading = false;
            });
        }

        /// <summary>
        /// Called from both PIN setters. For a physical SIM both PINs must be exactly six
        /// characters; for example, email "123456" with mobile "12345" does nothing. For an eSIM
        /// only the email PIN is checked.
        /// </summary>
        public async void CheckOTPCompletion()
        {
            try
            {
                bool otpLengthIsValid = false;

                if (simReplacementType == "PHYSICAL_SIM")
                {
                    otpLengthIsValid = !string.IsNullOrEmpty(EmailOtpPinText) &&
                                       !string.IsNullOrEmpty(_mobileOtpPinText) &&
                                       EmailOtpPinText.Length == NumberOfPinDigits &&
                                       MobileOtpPinText.Length == NumberOfPinDigits;
                }
                else if (simReplacementType == "ESIM")
                {
                    otpLengthIsValid = !string.IsNullOrEmpty(EmailOtpPinText) &&
                                       EmailOtpPinText.Length == NumberOfPinDigits;
                }

                if (otpLengthIsValid)
                {
                    // The keyboard-dismiss message is sent before the network validation starts.
                    Messenger.Default.Send("Dismiss", MessengerKeys.DismissKeyboard);

                    if (await ValidateEmailAndMobileOTPAsync())
                    {
                        // Setting empty strings does not re-enter this method, because the setters
                        // call it only when the length is 6.
                        EmailOtpPinText = string.Empty;
                        MobileOtpPinText = string.Empty;
                        EmailOtpSentText = string.Empty;
                        MobileOtpSentText = string.Empty;

                        // The view is removed by its name before the callback runs, so whatever
                        // CallBackCommand does follows the removal.
                        _navigationService.RemoveViewFromStack("EsimMobileAndEmailOTPView");

                        CallBackCommand?.Execute(null);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the verify request for the current SIM type and returns true only when the call
        /// succeeds and Result?.otpResult is true. An exception returns false with no dialog. For
        /// any other simReplacementType, the request carries only journey.
        /// </summary>
        public async Task<bool> ValidateEmailAndMobileOTPAsync()
        {
            IsLoading = true;
            bool isValid = false;

            try
            {
                VerifyEmailAndMobileOtpRequest verifyEmailAndMobileOtpAsyncRequest = new VerifyEmailAndMobileOtpRequest();

                if (simReplacementType == "PHYSICAL_SIM")
                {
                    verifyEmailAndMobileOtpAsyncRequest.msisdn = SimReplacementDataManager.Instance.msisdn;
                    verifyEmailAndMobileOtpAsyncRequest.emailId = SimReplacementDataManager.Instance.email;

                    // With Arabic active on iOS, each PIN is reversed before it is sent; for
                    // example "123456" goes out as "654321".
                    if (Globals.ActiveLanguage == Language.ARABIC && Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        verifyEmailAndMobileOtpAsyncRequest.emailOTP = ReverseString(EmailOtpPinText);
                        verifyEmailAndMobileOtpAsyncRequest.smsOTP = ReverseString(MobileOtpPinText);
                    }
                    else
                    {
                        verifyEmailAndMobileOtpAsyncRequest.emailOTP = EmailOtpPinText;
                        verifyEmailAndMobileOtpAsyncRequest.smsOTP = MobileOtpPinText;
                    }

                    verifyEmailAndMobileOtpAsyncRequest.otpType = OTP_Type.Both;
                }
                else if (simReplacementType == "ESIM")
                {
                    verifyEmailAndMobileOtpAsyncRequest.msisdn = SimReplacementDataManager.Instance.msisdn;
                    verifyEmailAndMobileOtpAsyncRequest.emailId = SimReplacementDataManager.Instance.email;

                    if (Globals.ActiveLanguage == Language.ARABIC && Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        verifyEmailAndMobileOtpAsyncRequest.emailOTP = ReverseString(EmailOtpPinText);
                    }
                    else
                    {
                        verifyEmailAndMobileOtpAsyncRequest.emailOTP = EmailOtpPinText;
                    }

                    verifyEmailAndMobileOtpAsyncRequest.otpType = OTP_Type.Email;
                }

                verifyEmailAndMobileOtpAsyncRequest.journey = JourneyDataManager.Instance.journey;

                var response = await Matrixx20UserManager.Instance.ValidateEmailAndMobileOTP(verifyEmailAndMobileOtpAsyncRequest);

                // A null Result counts as failure through the null-conditional comparison.
                if (response.HasSuccess && response.Result?.otpResult == true)
                {
                    isValid = true;
                }
                else
                {
                    // Clearing the PINs here does not trigger CheckOTPCompletion, since the length
                    // is 0. The failure dialog's button runs GoCancelCommand.
                    EmailOtpPinText = string.Empty;
                    MobileOtpPinText = string.Empty;
                    EmailOtpSentText = string.Empty;
                    MobileOtpSentText = string.Empty;

                    IsToCleanEmailOtp = false;
                    IsToCleanMobileOtp = false;

                    djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                }
            }
            catch (Exception ex)
            {
            }

            IsLoading = false;
            return isValid;
        }

        /// <summary>
        /// Returns null or empty input unchanged. Otherwise it reverses the string's UTF-16
        /// characters.
        /// </summary>
        private string ReverseString(string input)
        {
            if (string.IsNullOrEmpty(input)) return input;
            char[] charArray = input.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        bool _resendOTPEnableForEmail;
        /// <summary>
        /// Written by enableOrDisableResendButtonForEmail on every countdown change. It is true
        /// only while OTPTimerWatchForEmail is 0.
        /// </summary>
        public bool ResendOTPEnableForEmail
        {
            get { return _resendOTPEnableForEmail; }
            set { Set(() => ResendOTPEnableForEmail, ref _resendOTPEnableForEmail, value); }
        }

        bool _resendOTPEnableForMobile;
        public bool ResendOTPEnableForMobile
        {
            get { return _resendOTPEnableForMobile; }
            set { Set(() => ResendOTPEnableForMobile, ref _resendOTPEnableForMobile, value); }
        }

        /// <summary>
        /// Starting value in seconds for each email countdown, shown as "00:40".
        /// </summary>
        private const int timerSecondsCoundownValueForEmail = 40;
        private string _secsWithValueForEmail;
        private ICountDownTimer _countDownTimerForEmail;

        private int _oTPTimerWatchForEmail;
        /// <summary>
        /// Each assignment also refreshes the countdown label and the resend-enable flag. So every
        /// tick, reset or forced zero keeps all three in step.
        /// </summary>
        public int OTPTimerWatchForEmail
        {
            get
            {
                return _oTPTimerWatchForEmail;
            }
            set
            {
                Set(() => OTPTimerWatchForEmail, ref _oTPTimerWatchForEmail, value);

                setTimerLabelForEmail();
                enableOrDisableResendButtonForEmail();
            }
        }

        /// <summary>
        /// Forces the watch to 0 when the timer finishes, which enables email resend even if the
        /// tick count did not bring it there.
        /// </summary>
        private void _countDownTimer_ReachedZeroForEmail(object sender, EventArgs e)
        {
            OTPTimerWatchForEmail = 0;
        }

        /// <summary>
        /// Decrements once per interval and stops at 0, so the watch never goes negative.
        /// </summary>
        private void _countDownTimer_IntervalPassedForEmail(object sender, EventArgs e)
        {
            if (OTPTimerWatchForEmail != 0)
            {
                OTPTimerWatchForEmail--;
                RaisePropertyChanged(() => OTPTimerWatchForEmail);
            }
        }

        /// <summary>
        /// Inserts the remaining time as mm:ss into the localized format; for example 40 gives
        /// "00:40" and 75 gives "01:15".
        /// </summary>
        private void setTimerLabelForEmail()
        {
            if (_secsWithValueForEmail != null)
            {
                TimerSecondsTextLabelForEmail = string.Format(_secsWithValueForEmail, TimeSpan.FromSeconds(OTPTimerWatchForEmail).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
                RaisePropertyChanged(() => TimerSecondsTextLabelForEmail);
            }
        }

        /// <summary>
        /// Derives the flag from the watch: 0 gives true, anything else gives false.
        /// </summary>
        private void enableOrDisableResendButtonForEmail()
        {
            ResendOTPEnableForEmail = OTPTimerWatchForEmail == 0;
            RaisePropertyChanged(() => ResendOTPEnableForEmail);
        }

        /// <summary>
        /// Starting value in seconds for the mobile countdown, used only for a physical SIM.
        /// </summary>
        private const int timerSecondsCoundownValueForMobile = 40;
        private string _secsWithValueForMobile;
        private ICountDownTimer _countDownTimerForMobile;
        private int _oTPTimerWatchForMobile;
        /// <summary>
        /// Same side effects as OTPTimerWatchForEmail: each set refreshes the mobile label and the
        /// mobile resend flag.
        /// </summary>
        public int OTPTimerWatchForMobile
        {
            get
            {
                return _oTPTimerWatchForMobile;
            }
            set
            {
                Set(() => OTPTimerWatchForMobile, ref _oTPTimerWatchForMobile, value);

                setTimerLabelForMobile();
                enableOrDisableResendButtonForMobile();
            }
        }

        /// <summary>
        /// Forces the mobile watch to 0 when its timer finishes, enabling mobile resend.
        /// </summary>
        private void _countDownTimer_ReachedZeroForMobile(object sender, EventArgs e)
        {
            OTPTimerWatchForMobile = 0;
        }

        /// <summary>
        /// Decrements the mobile watch once per interval, stopping at 0.
        /// </summary>
        private void _countDownTimer_IntervalPassedForMobile(object sender, EventArgs e)
        {
            if (OTPTimerWatchForMobile != 0)
            {
                OTPTimerWatchForMobile--;
                RaisePropertyChanged(() => OTPTimerWatchForMobile);
            }
        }

        /// <summary>
        /// Formats the mobile label the same way as the email one. It does nothing until
        /// _secsWithValueForMobile is set for a physical SIM.
        /// </summary>
        private void setTimerLabelForMobile()
        {
            if (_secsWithValueForMobile != null)
            {
                TimerSecondsTextLabelForMobile = string.Format(_secsWithValueForMobile, TimeSpan.FromSeconds(OTPTimerWatchForMobile).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
                RaisePropertyChanged(() => TimerSecondsTextLabelForMobile);
            }
        }

        /// <summary>
        /// The mobile resend flag is true only while OTPTimerWatchForMobile is 0.
        /// </summary>
        private void enableOrDisableResendButtonForMobile()
        {
            ResendOTPEnableForMobile = OTPTimerWatchForMobile == 0;
            RaisePropertyChanged(() => ResendOTPEnableForMobile);
        }

        string _timerSecondsTextLabelForEmail;
        public string TimerSecondsTextLabelForEmail
        {
            get { return _timerSecondsTextLabelForEmail; }
            set { Set(() => TimerSecondsTextLabelForEmail, ref _timerSecondsTextLabelForEmail, value); }
        }

        string _timerSecondsTextLabelForMobile;
        public string TimerSecondsTextLabelForMobile
        {
            get { return _timerSecondsTextLabelForMobile; }
            set { Set(() => TimerSecondsTextLabelForMobile, ref _timerSecondsTextLabelForMobile, value); }
        }

        /// <summary>
        /// Used as the button action of the failed-validation dialog. It sets only
        /// IsToCleanEmailOtp back to true before dismissing.
        /// </summary>
        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                IsToCleanEmailOtp = true;

                // dismisses popup
                djv.DismissOGGenericDialog();
            });
        }

        string _headerLabel;
        public string HeaderLabel
        {
            get { return _headerLabel; }
            set { Set(() => HeaderLabel, ref _headerLabel, value); }
        }

        string _emailOtpDescription;
        public string EmailOtpDescription
        {
            get { return _emailOtpDescription; }
            set { Set(() => EmailOtpDescription, ref _emailOtpDescription, value); }
        }

        string _emailOtpPinText;
        /// <summary>
        /// When the new value is exactly NumberOfPinDigits long, the setter triggers
        /// CheckOTPCompletion. The value must not be null, because Length is read after Set.
        /// </summary>
        public string EmailOtpPinText
        {
            get { return _emailOtpPinText; }
            set
            {
                Set(() => EmailOtpPinText, ref _emailOtpPinText, value);

                if (EmailOtpPinText.Length == NumberOfPinDigits) { CheckOTPCompletion(); }
            }
        }

        protected bool _isToCleanEmailOtp;
        /// <summary>
        /// Set to true by CleanFields and GoCancelCommand. Set to false by the resend commands and
        /// by a failed validation.
        /// </summary>
        public bool IsToCleanEmailOtp
        {
            get
            {
                return _isToCleanEmailOtp;
            }
            set
            {
                Set(() => IsToCleanEmailOtp, ref _isToCleanEmailOtp, value);
            }
        }

        protected string _emailOtpSentText;
        public string EmailOtpSentText
        {
            get
            {
                return _emailOtpSentText;
            }
            set
            {
                Set(() => EmailOtpSentText, ref _emailOtpSentText, value);
            }
        }

        protected string _emailOtpSentTextColor;
        public string EmailOtpSentTextColor
        {
            get
            {
                return _emailOtpSentTextColor;
            }
            set
            {
                Set(() => EmailOtpSentTextColor, ref _emailOtpSentTextColor, value);
            }
        }

        protected string _resendEmailOtp;
        public string ResendEmailOtp
        {
            get { return _resendEmailOtp; }
            set { Set(() => ResendEmailOtp, ref _resendEmailOtp, value); }
        }

        string _mobileOtpDescription;
        public string MobileOtpDescription
        {
            get { return _mobileOtpDescription; }
            set { Set(() => MobileOtpDescription, ref _mobileOtpDescription, value); }
        }

        string _mobileOtpPinText;
        /// <summary>
        /// Mirrors EmailOtpPinText. A six-character mobile PIN also triggers CheckOTPCompletion,
        /// which still requires the email PIN on a physical SIM.
        /// </summary>
        public string MobileOtpPinText
        {
            get { return _mobileOtpPinText; }
            set
            {
                Set(() => MobileOtpPinText, ref _mobileOtpPinText, value);

                if (MobileOtpPinText.Length == NumberOfPinDigits) { CheckOTPCompletion(); }
            }
        }

        protected bool _isToCleanMobileOtp;
        /// <summary>
        /// Set to true by CleanFields. Set to false by a mobile resend and by a failed validation.
        /// GoCancelCommand does not reset it.
        /// </summary>
        public bool IsToCleanMobileOtp
        {
            get
            {
                return _isToCleanMobileOtp;
            }
            set
            {
                Set(() => IsToCleanMobileOtp, ref _isToCleanMobileOtp, value);
            }
        }

        protected string _mobileOtpSentText;
        public string MobileOtpSentText
        {
            get
            {
                return _mobileOtpSentText;
            }
            set
            {
                Set(() => MobileOtpSentText, ref _mobileOtpSentText, value);
            }
        }

        protected string _mobileOtpSentTextColor;
        public string MobileOtpSentTextColor
        {
            get
            {
                return _mobileOtpSentTextColor;
            }
            set
            {
                Set(() => MobileOtpSentTextColor, ref _mobileOtpSentTextColor, value);
            }
        }

        protected string _resendMobileOtp;
        public string ResendMobileOtp
        {
            get { return _resendMobileOtp; }
            set { Set(() => ResendMobileOtp, ref _resendMobileOtp, value); }
        }

        /// <summary>
        /// DismissKeyboard is the token CheckOTPCompletion uses for its keyboard-dismiss message.
        /// </summary>
        public static class MessengerKeys
        {
            public const string DismissKeyboard = "DismissKeyboard";
            public const string NavigateToCheckout = "NavigateToCheckout";
        }

        /// <summary>
        /// These string values go into the otpType field of both the send request and the verify
        /// request.
        /// </summary>
        public static class OTP_Type
        {
            public const string Both = "BOTH";
            public const string Mobile = "MOBILE";
            public const string Email = "EMAIL";
        }
    }
}
