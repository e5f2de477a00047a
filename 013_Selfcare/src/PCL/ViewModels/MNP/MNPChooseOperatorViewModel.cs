/*
 * Runs a three-step mobile number porting screen: the user enters a number to receive an OTP, then
 * enters the OTP, then picks a subscription before moving to identity verification. CurrentStep
 * selects what ProceedButtonCommand does, and each step has its own ValidationHelper, whose errors
 * are pushed to the form fields registered through AddFormField. Onboarding state is read from and
 * written to the shared OnBoardingDataManager.Instance, so the token, connection, UUID and SIM
 * type must be set there before step two. A 40-second countdown timer drives the resend label and
 * the resend enablement through the OTPTimerWatchForMobile setter. Messenger string tokens signal
 * the view to show the verified checkmark and to change the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.BL.Models.MNP;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Essentials;
using MvvmValidation;
using Plugin.Settings;
using static Selfcare.Utils.CleverTapConstants;

namespace Selfcare.PCL.ViewModels.MNP
{
    /// <summary>
    /// Holds all screen state as bindable properties. Commands are built once in the constructor,
    /// and LoadLabels resets the visible state on every LoadDataAsync.
    /// </summary>
    public class MNPChooseOperatorViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Length of every OTP countdown in seconds; each fresh send or successful mobile resend
        /// restarts the timer from this value.
        /// </summary>
        private const int timerSecondsCoundownValueForMobile = 40;
        private string _secsWithValueForMobile;
        /// <summary>
        /// Recreated and resubscribed in each LoadLabels call; its IntervalPassed and ReachedZero
        /// handlers update OTPTimerWatchForMobile.
        /// </summary>
        private ICountDownTimer _countDownTimerForMobile;
        /// <summary>
        /// Seconds left before a resend is allowed; read and written only through
        /// OTPTimerWatchForMobile so the label and resend flag follow it.
        /// </summary>
        private int _oTPTimerWatchForMobile;
        /// <summary>
        /// SendOtp refuses a request once tapCount has reached this value, then resets the counter.
        /// </summary>
        private const int MaxTapLimit = 2;
        /// <summary>
        /// Counts successful SendOtp calls; GenerateOtpAsync does not touch it, so the first OTP
        /// sent at step one is not counted.
        /// </summary>
        private int tapCount;

        private static string phone_mask = "+968";

        /// <summary>
        /// Token strings for Messenger.Default.Send; the literals "ChooseOperatorBackground" and
        /// "ShowMsisdnVerifiedCheckmark" used below carry the same values as the matching constants
        /// here.
        /// </summary>
        public static class MNPChooseOperatorViewMessengerKey
        {
            public const string ShowMsisdnVerifiedCheckmark = "ShowMsisdnVerifiedCheckmark";
            public const string OperatorPhoneNumber = "OperatorPhoneNumber";
            public const string OTP = "OTP";
            public const string SelectedSubscription = "SelectedSubscription";
            public const string ChooseOperatorBackground = "ChooseOperatorBackground";
        }

        /// <summary>
        /// One validator per step so that ValidateStepNAsync checks only the fields that step
        /// shows: phone number, then OTP, then subscription.
        /// </summary>
        ValidationHelper FirstStepValidator;
        ValidationHelper SecondStepValidator;
        ValidationHelper ThirdStepValidator;

        protected FastObservableCollection<OperatorModel> _MNPOperatorCollection;

        /// <summary>
        /// Bound to the subscription picker; HandleSubscriptionResponse replaces its contents with
        /// a placeholder row followed by the received subscriptions.
        /// </summary>
        protected FastObservableCollection<SubscriptionModel> _MNPSubscriptionCollection;


        /// <summary>
        /// Commands are created here rather than in LoadLabels, so the view binds to the same
        /// command instances for the life of the view model.
        /// </summary>
        public MNPChooseOperatorViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            IsToShowToolbarShadow = true;
            TitleViewColor = "#000000";
            MNPOperatorCollection = new FastObservableCollection<OperatorModel>();
            MNPSubscriptionCollection = new FastObservableCollection<SubscriptionModel>();
            CurrentStep = 1;
            OBProgressBarProgress = 40;
            FirstStepValidator = new ValidationHelper();
            SecondStepValidator = new ValidationHelper();
            ThirdStepValidator = new ValidationHelper();
            OBVeltezoCallBackCommand = CreateOBVeltezoCallBackCommand();
            ResendMobileOtpCommand = CreateResendMobileOtpCommand();
            FormFields = new Dictionary<string, IFormField>();
            // Runs before FirstStepValidation registers the phone number rules, so none of those
            // rules contribute to this initial list; the same list object is cleared on each
            // Proceed run and by Clean.
            Errors = FirstStepValidator.ValidateAll().ErrorList;
            AddValidationRules();
            FirstStepValidation();
            SecondStepValidation();
            ThirdStepValidation();
            IsToShowMobileNumberDescription = true;
            ProceedButtonCommand = CreateProceedButtonCommand();
            GoToLoginCommand = CreateGoToLoginCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
        }

        /// <summary>
        /// Each load resets the screen to step one through LoadLabels and then records the page
        /// view with the analytics service when that service is present.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MNP_NUMBER_VERIFICATION_PAGE);
        }

        /// <summary>
        /// Puts the screen back into its step-one state: phone entry shown, OTP box and picker
        /// hidden, inputs emptied and a new countdown timer created.
        /// </summary>
        private void LoadLabels()
        {
            CurrentStep = 1;
            HeaderLabel = _languageManager.Language.Label.EnterMobileNumberForSwitch;
            MobileNumberLabel = _languageManager.Language.Label.WeWillSendVerificationCode;
            NameLabel = _languageManager.Language.Label.MNPMobileNumber;
            OTPLabel = _languageManager.Language.Label.MNPEnterOTP;
            SubscriptionLabel = _languageManager.Language.Label.MNPChooseConnection;
            SubscriptionPlaceholder = _languageManager.Language.Label.MNPChooseConnection;
            ResendMobileOtp = _languageManager.Language.Label.AskAnotherHere;
            // When LoadLabels first runs, _secsWithValueForMobile is still null here, so the
            // setter's label update is skipped; the label is formatted further down.
            OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
            VerifyButtonTitle = _languageManager.Language.BtnLabel.Proceed;
            OTPSentTextColor = "#008A4A";
            IsToShowOTPBox = false;
            IsToShowMobileNumberDescription = true;
            IsToShowOTPBox = false;
            IsToShowDropdownBox = false;
            IsToDisableOperatorPhoneNumber = true;
            IsToShowPhoneNumberGreenTickMark = false;
            OperatorPhoneNumber = string.Empty;
            OTP = string.Empty;
            PasswordConfirmation = string.Empty;
            PhoneNumberPlaceholder = _languageManager.Language.Placeholder.PlaceholderPhoneNumber;
            _passwordConfirmationPlaceholder = _languageManager.Language.Placeholder.PlaceholderConfirmPassword;
            // The formatted terms label is built only on iOS; on other systems this method leaves
            // TermsAndConditionsLabel unchanged.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                TermsAndConditionsLabel = new OoFormattedText(
                    $"{_languageManager.Language.Label.TermsandCondition} {_languageManager.Language.Label.ESIMTermsAndConditions}",
                    null,
                    "#000000",
                    false,
                    false,
                    false,
                    new List<FormattedText>() {
                    new FormattedText()
                    {
                        // First span styles the eSIM terms text semi-bold in red; the second span
                        // renders the general terms text in black and is marked not clickable.
                        Text = _languageManager.Language.Label.ESIMTermsAndConditions,
                        FontFamily = Legacy.BL.Enum.FontFamily.RubikSemiBold,
                        FontSize = 14,
                        Color = "#ED1C24"
                    },
                    new FormattedText()
                    {
                        Text = _languageManager.Language.Label.TermsandCondition,
                        FontFamily = Legacy.BL.Enum.FontFamily.NotoSansRegular,
                        FontSize = 14,
                        Color = "#000000",
                        Isclickable= false,
                    },
                     },
                     FontStyleEnum.NotoSansBold,
                     false
                    );
            }
            // The checkbox starts unchecked while the button colour starts red; the toggle command
            // then maps checked to red and unchecked to grey.
            TermsAndConditionsChecked = false;
            ConfirmButtonColor = "#ED1C24";
            IsToDisablePhoneNumberTextField = true;

            // Stored so setTimerLabelForMobile can format the remaining time on each tick without
            // reading the language manager again.
            _secsWithValueForMobile = _languageManager.Language.Unit.SecsWithValue;
            OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
            // A fresh timer is created on each LoadLabels call; the handlers below are attached to
            // this new instance, and Reset is called so it does not run until an OTP is sent.
            _countDownTimerForMobile = new CountDownTimer(TimeSpan.FromSeconds(OTPTimerWatchForMobile));
            _countDownTimerForMobile.IntervalPassed += _countDownTimer_IntervalPassedForMobile;
            _countDownTimerForMobile.ReachedZero += _countDownTimer_ReachedZeroForMobile;
            // Overrides the "00:40" text that the setter produced on the previous line, so the
            // label reads "00:00" until the first OTP send starts the countdown.
            TimerSecondsTextLabelForMobile = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(0).ToString(@"mm\:ss", System.Globalization.CultureInfo.InvariantCulture));
            _countDownTimerForMobile.Reset();
        }

        /// <summary>
        /// Builds the picker list with a placeholder row first, so index zero is never a real
        /// subscription; the non-iOS branch of step three relies on this by rejecting the first
        /// item.
        /// </summary>
        public void HandleSubscriptionResponse(List<SubscriptionModel> subscriptionResponse)
        {
            List<SubscriptionModel> subscriptionCollection = new List<SubscriptionModel>();
            subscriptionCollection.Add(new SubscriptionModel()
            {
                ItemName = _languageManager.Language.Label.MNPChooseConnection,
                Title = _languageManager.Language.Label.MNPChooseConnection
            });
            // The argument must be a non-null list, because List.AddRange throws
            // ArgumentNullException on null.
            subscriptionCollection.AddRange(subscriptionResponse);
            // Reset swaps the whole list in one operation instead of adding rows one at a time.
            MNPSubscriptionCollection.Reset(subscriptionCollection);
        }

        public RelayCommand ProceedButtonCommand { get; private set; }

        /// <summary>
        /// Single button handler for all three steps; CurrentStep decides which validation and
        /// which server call runs, and a successful call moves CurrentStep forward.
        /// </summary>
        private RelayCommand CreateProceedButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // Drops a tap while IsLoading is true, so a quick double tap does not start a
                // second request for the same step.
                if (IsLoading) return;
                try
                {
                    IsLoading = true;
                    // Clears errors left from the previous attempt before this step validates
                    // again.
                    Errors.Clear();
                    
                    switch (CurrentStep)
                    {
                        case 1:
                            // Step one: if the phone number passes both rules, an OTP is requested
                            // for it; GenerateOtpAsync moves to step two only when the request
                            // succeeds.
                            if (await ValidateStep1Async())
                            {
                                await GenerateOtpAsync();

                            }
                            break;
                        case 2:
                            // Step two: a non-empty OTP is sent to the server; ValidateOtpAsync
                            // moves to step three on success, or back to step one on error code
                            // "100".
                            if (await ValidateStep2Async())
                            {
                                await ValidateOtpAsync();
                            }
                            break;
                        case 3:
                            // The selected subscription key is formatted into the analytics event
                            // name before any check, so the event is recorded even when the
                            // selection is rejected.
                            _clevertapService?.PushClickEventWithProperties(string.Format(ButtonActionName.MNP_NUMBER_CONNECTION_SELECTED, SelectedSubscription?.SubscriptionKey));

                            // iOS relies on ThirdStepValidator, whose only rule is
                            // SelectedSubscription != null; other systems check the selection
                            // inline and tell the view through the background message.
                            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                            {
                                if (await ValidateStep3Async())
                                {
                                    OnBoardingDataManager.Instance.MNPSelectedSubscription = SelectedSubscription;
                                    NavigateTo<string>("IdentityVerificationStepsView", "ONBOARDING_MNP");
                                    _countDownTimerForMobile.Reset();
                                }
                            }
                            else
                            {
                                // A selection is accepted only when it exists, has a non-empty
                                // ItemName and is not the placeholder row that
                                // HandleSubscriptionResponse puts first in the collection.
                                if (SelectedSubscription != null && SelectedSubscription.ItemName != string.Empty
                                    && !ReferenceEquals(SelectedSubscription, MNPSubscriptionCollection.FirstOrDefault()))
                                {
                                    // Tells the view to return the picker background to grey
                                    // before navigating; the red variant below marks an invalid
                                    // choice.
                                    Messenger.Default.Send<string>("setGrayBackgroud", "ChooseOperatorBackground");
                                    OnBoardingDataManager.Instance.MNPSelectedSubscription = SelectedSubscription;
                                    // The chosen subscription is stored on the shared data manager
                                    // before navigating, so the identity verification flow can
                                    // read it there.
                                    NavigateTo<string>("IdentityVerificationStepsView", "ONBOARDING_MNP");
                                    _countDownTimerForMobile.Reset();
                                }
                                else
                                {
                                    Messenger.Default.Send<string>("setRedBackgroud", "ChooseOperatorBackground");
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {

                }
                finally
                {
                    // Runs on success, failure and exception alike, so a failed step never leaves
                    // the button blocked by IsLoading.
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// Sets IsLoading and asks the base class for a token, passing OBVeltezoCallBackCommand to
        /// handle the result; this method never clears IsLoading, and the callback does that.
        /// </summary>
        private async Task LaunchVeltezo()
        {
            try
            {
                IsLoading = true;

                await GetTokenFromVeltezo(false, OBVeltezoCallBackCommand);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Set once in the constructor and passed as the completion callback to
        /// GetTokenFromVeltezo.
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> OBVeltezoCallBackCommand { get; set; }
        /// <summary>
        /// Item1 is the response and Item2 is the string that is passed on to
        /// SaveChangesAsyncForVeltezo.
        /// </summary>
        private RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> CreateOBVeltezoCallBackCommand()
        {
            // Passes the tuple parts to SaveChangesAsyncForVeltezo, then stops the OTP countdown
            // and clears the loading flag once saving completes.
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)>(async (response) =>
            {
                IsLoading = true;
                await SaveChangesAsyncForVeltezo(response.Item1, response.Item2);
                _countDownTimerForMobile.Reset();
                IsLoading = false;
            });
        }

        /// <summary>
        /// Requests an OTP for OperatorPhoneNumber using the shared MNP token; on success it starts
        /// the 40-second countdown and moves to step two, and on failure it stays on step one.
        /// </summary>
        public async Task GenerateOtpAsync()
        {
            IsLoading = true;
            var generateOtpResponse = await MNPOnboardingManager.Instance.GenerateOTP(OperatorPhoneNumber,
                        OnBoardingDataManager.Instance.MNPToken);

            IsLoading = false;
            // IsLoading is cleared before this branch, so both the success and the dialog path run
            // with the loading flag already off.
            if (generateOtpResponse.HasSuccess)
            {
                // Reset before Start so a countdown already running from an earlier send starts
                // over from the full value instead of carrying on.
                _countDownTimerForMobile.Reset();
                OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
                _countDownTimerForMobile.Start();
                // Records the number that received the OTP on the shared data manager for the
                // later porting steps.
                OnBoardingDataManager.Instance.MNPPortOutMisisdn = OperatorPhoneNumber;

                IsToShowMobileNumberDescription = false;
                IsToShowOTPBox = true;
                IsToDisableOperatorPhoneNumber = false;
                OTPSentText = _languageManager.Language.Label.OTPSent;

                OTPSentTextColor = "#008A4A";
                CurrentStep = 2;
            }
            else
            {
                // The dialog's button runs GoCancelCommand, which only dismisses the dialog, so
                // the user stays on step one with the number still editable.
                ShowGenericConfirmationDialog("header_image", generateOtpResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                IsToDisableOperatorPhoneNumber = true;

                OTPSentText = _languageManager.Language.Label.OTPFailed;
                OTPSentTextColor = "#ED1C24";
            }
        }
        /// <summary>
        /// Checks the OTP on the server; this depends on MNPToken, MNPSelectedConnection,
        /// MNPOnBoardingUuid and MNPSelectedSimType already being set on
        /// OnBoardingDataManager.Instance by earlier screens.
        /// </summary>
        private async Task ValidateOtpAsync()
        {
            IsLoading = true;

            // Combines values from the shared onboarding data with the number and OTP typed on
            // this screen; a null MNPSelectedConnection or MNPSelectedSimType would throw here
            // before any request is made.
            var mnpValidateOTPRequest = new MNPValidateOTPRequest(
                OnBoardingDataManager.Instance.MNPToken,
                OperatorPhoneNumber,
                OnBoardingDataManager.Instance.MNPSelectedConnection.Title,
                OTP,
                OnBoardingDataManager.Instance.MNPOnBoardingUuid,
                OnBoardingDataManager.Instance.MNPSelectedSimType.bundleId,
                OnBoardingDataManager.Instance.MNPSelectedSimType.type);

            var otpResponse = await MNPOnboardingManager.Instance.ValidateOTP(mnpValidateOTPRequest);
            IsLoading = false;
            if (otpResponse.HasSuccess)
            {
                OnBoardingDataManager.Instance.MNPValidateOTPResponse = otpResponse.Result;
                // ConnectionKey is compared with "PREPAID" exactly: for example "PREPAID" gives
                // PREPAID, while "Prepaid" or any other value gives POSTPAID.
                var subscriptionType =
                    OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey == "Prepaid".ToUpper() ? Matrixx20SubscriptionTypeEnum.PREPAID : Matrixx20SubscriptionTypeEnum.POSTPAID;

                // Clears the selected products before the MSISDN catalog entry is added below.
                OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(false);
                // The temporary number returned by the OTP check becomes the reserved number,
                // always with the non-vanity type.
                OnBoardingDataManager.Instance.ReservedNumber = new Matrixx20ReservedNumber
                {
                    Msisdn = otpResponse.Result.tempNumber,
                    VanityTypeDesc = VanityTypeEnum.NonVanity.ToString()
                };

                // Subscriptions come from the product detail response held by the shared data
                // manager, not from this OTP response.
                var subscriptionResponse = OnBoardingDataManager.Instance.MNPProductDetailResponse?.Subscriptions;
                HandleSubscriptionResponse(subscriptionResponse);
                // The catalog entry is built from the reserved number and the subscription type
                // worked out above, so both must be set before this call.
                OnBoardingDataManager.Instance.SelectProducts.Add(DigitalMNPRequestBuilder.GetMSISDNCatalog(
                    OnBoardingDataManager.Instance.ReservedNumber, subscriptionType));

                IsToShowDropdownBox = true;
                IsToShowMobileNumberDescription = false;
                IsToShowOTPBox = false;

                OTPSentText = _languageManager.Language.Label.OTPSent;
                OTPSentTextColor = "#008A4A";
                IsToShowPhoneNumberGreenTickMark = true;
                IsToDisablePhoneNumberTextField = false;
                // Signals the view to show the verified checkmark next to the phone number.
                Messenger.Default.Send<string>("do-it", "ShowMsisdnVerifiedCheckmark");
                CurrentStep = 3;
                _clevertapService?.PushClickEventWithProperties(SuccessName.MNP_NUMBER_OTP_VERIFICATION_SUCCESS);
            }
            else if (otpResponse.ErrorCode == "100")
            {
                ShowGenericConfirmationDialog("header_image", otpResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                IsLoading = false;
                CurrentStep = 1;

                IsToShowDropdownBox = false;
                IsToShowOTPBox = false;
                IsToDisableOperatorPhoneNumber = true;
                IsToShowPhoneNumberGreenTickMark = false;
                IsToShowMobileNumberDescription = false;

                IsToShowMobileNumberDescription = true;
                IsToDisablePhoneNumberTextField = true;
                // Clean empties the phone number, OTP and password confirmation, and clears the
                // shared Errors list.
                Clean();
                _countDownTimerForMobile.Reset();
                _clevertapService?.PushClickEventWithProperties(FailureName.MNP_NUMBER_OTP_VERIFICATION_FAILED);
            }
            else
            {
                // Any other failure keeps CurrentStep at two with the OTP box visible, so the user
                // can retype the OTP or wait for the resend.
                ShowGenericConfirmationDialog("header_image", otpResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                IsLoading = false;

                IsToShowDropdownBox = false;
                IsToShowOTPBox = true;
                IsToShowPhoneNumberGreenTickMark = false;
                IsToShowMobileNumberDescription = false;
                IsToDisablePhoneNumberTextField = true;
                _clevertapService?.PushClickEventWithProperties(FailureName.MNP_NUMBER_OTP_VERIFICATION_FAILED);
            }
        }

        /// <summary>
        /// Passed as the button action for every error dialog on this screen; it only dismisses the
        /// dialog.
        /// </summary>
        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                DismissOGGenericDialog();
            });
        }

        /// <summary>
        /// Runs the base class Validator instead of a step validator and maps its errors onto the
        /// registered form fields the same way as the step methods.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var validationResults = await this.Validator.ValidateAllAsync();
            if (!validationResults.IsValid)
            {
                foreach (var item in FormFields)
                {
                    // Errors are matched to fields by comparing the rule target's string form with
                    // the field key, so a field must be registered with AddFormField under that
                    // same name to show an error.
                    var validationError = validationResults.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (validationError != null)
                    {
                        item.Value.ShowError(validationError.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            // When validation passes, the loop above is skipped, so errors shown by an earlier
            // failed run stay visible on the fields.
            return validationResults.IsValid;
        }
        /// <summary>
        /// Validates only the phone number rules; when invalid, each registered field shows the
        /// first error found for its key or has its error hidden.
        /// </summary>
        public async Task<bool> ValidateStep1Async()
        {
            var validationResults = await FirstStepValidator.ValidateAllAsync();
            if (!validationResults.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var validationError = validationResults.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (validationError != null)
                    {
                        item.Value.ShowError(validationError.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            return validationResults.IsValid;
        }
        /// <summary>
        /// Same mapping as ValidateStep1Async, driven by SecondStepValidator, which holds only the
        /// non-empty OTP rule.
        /// </summary>
        public async Task<bool> ValidateStep2Async()
        {
            var validationResults = await this.SecondStepValidator.ValidateAllAsync();
            if (!validationResults.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var validationError = validationResults.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (validationError != null)
                    {
                        item.Value.ShowError(validationError.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            return validationResults.IsValid;
        }
        /// <summary>
        /// Same mapping as ValidateStep1Async, driven by ThirdStepValidator; ProceedButtonCommand
        /// calls it only on iOS.
        /// </summary>
        public async Task<bool> ValidateStep3Async()
        {
            var validationResults = await this.ThirdStepValidator.ValidateAllAsync();
            if (!validationResults.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var validationError = validationResults.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (validationError != null)
                    {
                        item.Value.ShowError(validationError.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            return validationResults.IsValid;
        }

        /// <summary>
        /// Registers two rules on the same target; an empty number fails the blank rule, and the
        /// second rule also checks the phone number format.
        /// </summary>
        private void FirstStepValidation()
        {
            FirstStepValidator.AddRule(() => this.OperatorPhoneNumber, () =>
            {
                return RuleResult.Assert(ValidateFields.EmptyPhoneNumberValidation(OperatorPhoneNumber),
                    _languageManager.Language.Error.CannotBeBlank);
            });

            // Both rules share one target key, so the field shows only the first matching error
            // from the result list.
            FirstStepValidator.AddRule(() => this.OperatorPhoneNumber, () =>
            {
                return RuleResult.Assert(ValidateFields.B2BPhoneNumberValidation(OperatorPhoneNumber),
                    _languageManager.Language.Error.B2BValidationInvalidPhoneNumber);
            });
        }

        /// <summary>
        /// Only emptiness is checked here; whether the OTP is correct is decided by the server in
        /// ValidateOtpAsync.
        /// </summary>
        private void SecondStepValidation()
        {
            SecondStepValidator.AddRule(() => this.OTP, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(OTP),
                    _languageManager.Language.Error.CannotBeBlank);
            });
        }

        /// <summary>
        /// SelectedSubscription's setter ignores null, so once any row has been picked this rule
        /// always passes, the placeholder row included.
        /// </summary>
        private void ThirdStepValidation()
        {
            ThirdStepValidator.AddRule(() => this.SelectedSubscription, () =>
            {
                return RuleResult.Assert(SelectedSubscription != null,
                    _languageManager.Language.Error.ValidationInvalid);
            });
        }

        /// <summary>
        /// Called by the view to register its input controls under the names of the validation
        /// targets; registering a key twice replaces the earlier field.
        /// </summary>
        public void AddFormField(string key, IFormField field)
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
        /// <summary>
        /// Empties the user inputs and the shared error list; visibility flags and the timer are
        /// left for the caller to reset.
        /// </summary>
        public void Clean()
        {

            Errors.Clear();
            OperatorPhoneNumber = string.Empty;
            OTP = string.Empty;
            PasswordConfirmation = string.Empty;
        }

        public RelayCommand<string> ResendMobileOtpCommand { get; private set; }

        /// <summary>
        /// The command parameter is passed to SendOtp as the OTP type; only the value "MOBILE"
        /// restarts the countdown there.
        /// </summary>
        private RelayCommand<string> CreateResendMobileOtpCommand()
        {
            return new RelayCommand<string>(async (otpType) =>
            {
                try
                {
                    // Resending is allowed only after the countdown reaches zero; a tap before
                    // that does nothing.
                    if (OTPTimerWatchForMobile == 0)
                    {
                        IsLoading = true;
                        await SendOtp(otpType, true);

                    }
                }
                catch (Exception e)
                {

                }
                IsLoading = false;
            });
        }

        /// <summary>
        /// Re-requests an OTP for the same number and counts each success in tapCount. For example,
        /// two successful resends bring tapCount to 2, the third call shows the limit dialog and
        /// sets tapCount back to 0, and the fourth call sends again.
        /// </summary>
        public async Task SendOtp(string _otpType, bool isResend)
        {
            // The check happens before any request, so the call that reaches the limit does not
            // contact the server.
            if (tapCount >= MaxTapLimit)
            {
                tapCount = 0;
                ShowGenericConfirmationDialog("header_image", "You have reached the maximum limit of 5 OTP retries. Please try again later", "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                return;
            }
            IsLoading = true;
            try
            {
                IsLoading = true;
                var generateOtpResponse = await MNPOnboardingManager.Instance.GenerateOTP(
                OperatorPhoneNumber, OnBoardingDataManager.Instance.MNPToken);
                IsLoading = false;
                if (generateOtpResponse.HasSuccess)
                {
                    // Only successful sends are counted; a failed request does not bring the limit
                    // closer.
                    tapCount++;
                    if (isResend)
                    {
                        // A mobile resend restarts the 40-second countdown, which disables resend
                        // again until it reaches zero.
                        if (_otpType == "MOBILE")
                        {
                            OTPSentText = _languageManager.Language.Label.OTPSent;

                            OTPSentTextColor = "#008A4A";
                            OTPTimerWatchForMobile = timerSecondsCoundownValueForMobile;
                            _countDownTimerForMobile.Reset();
                            _countDownTimerForMobile.Start();
                        }
                    }

                }
                else
                {
                    // On failure the red OTPFailed text is shown for a mobile resend or any first
                    // send; a resend with another type leaves the text unchanged.
                    if (isResend)
                    {
                        if (_otpType == "MOBILE")
                        {
                            OTPSentText = _languageManager.Language.Label.OTPFailed;
                            OTPSentTextColor = "#ED1C24";
                        }
                    }
                    else
                    {
                        OTPSentText = _languageManager.Language.Label.OTPFailed;
                        OTPSentTextColor = "#ED1C24";
                    }
                }
            }
            catch (Exception e)
            {

            }
            IsLoading = false;
        }

        public RelayCommand GoToLoginCommand { get; private set; }
        /// <summary>
        /// Navigates to the login page using the normal stack mode; IsLoading is set and cleared
        /// around the call.
        /// </summary>
        private RelayCommand CreateGoToLoginCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("Login", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }
        /// <summary>
        /// Flips the checkbox state and recolours the confirm button: checked gives red "#ED1C24",
        /// unchecked gives grey "#B4B3B3".
        /// </summary>
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {
                TermsAndConditionsChecked = !TermsAndConditionsChecked;
                ConfirmButtonColor = TermsAndConditionsChecked ? "#ED1C24" : "#B4B3B3";
            });
        }

        #region Timer-OTP
        /// <summary>
        /// Forces the counter to exactly zero when the timer ends, so resend becomes enabled even
        /// if the tick events stopped early.
        /// </summary>
        private void _countDownTimer_ReachedZeroForMobile(object sender, EventArgs e)
        {
            OTPTimerWatchForMobile = 0;
        }

        /// <summary>
        /// Counts down one step per interval and never below zero; for example 40 becomes 39, and
        /// each set also refreshes the label and the resend flag through the property setter.
        /// </summary>
        private void _countDownTimer_IntervalPassedForMobile(object sender, EventArgs e)
        {
            if (OTPTimerWatchForMobile > 0)
            {
                OTPTimerWatchForMobile--;
                RaisePropertyChanged(() => OTPTimerWatchForMobile);
            }
        }

        /// <summary>
        /// Formats the remaining seconds as minutes and seconds with the invariant culture; 40
        /// gives "00:40" and 5 gives "00:05". It does nothing until LoadLabels has stored the
        /// format string.
        /// </summary>
        private void setTimerLabelForMobile()
        {
            if (_secsWithValueForMobile != null)
            {
                TimerSecondsTextLabelForMobile = string.Format(_secsWithValueForMobile, TimeSpan.FromSeconds(OTPTimerWatchForMobile).ToString(@"mm\:ss", System.Globalization.CultureInfo.InvariantCulture));
                RaisePropertyChanged(() => TimerSecondsTextLabelForMobile);
            }
        }

        /// <summary>
        /// Resend is enabled only at exactly zero seconds, which matches the check in
        /// ResendMobileOtpCommand.
        /// </summary>
        private void enableOrDisableResendButtonForMobile()
        {
            ResendOTPEnableForMobile = OTPTimerWatchForMobile == 0;
            RaisePropertyChanged(() => ResendOTPEnableForMobile);
        }
        #endregion
        #region property

        /// <summary>
        /// Bound operator list; this view model only creates it empty in the constructor.
        /// </summary>
        public FastObservableCollection<OperatorModel> MNPOperatorCollection
        {
            get { return _MNPOperatorCollection; }
            set { Set(() => MNPOperatorCollection, ref _MNPOperatorCollection, value); }
        }

        /// <summary>
        /// HandleSubscriptionResponse reuses this instance through Reset, so bindings to the
        /// collection are kept when new data arrives.
        /// </summary>
        public FastObservableCollection<SubscriptionModel> MNPSubscriptionCollection
        {
            get { return _MNPSubscriptionCollection; }
            set { Set(() => MNPSubscriptionCollection, ref _MNPSubscriptionCollection, value); }
        }

        private string _timerSecondsTextLabelForMobile;

        public string TimerSecondsTextLabelForMobile
        {
            get { return _timerSecondsTextLabelForMobile; }
            set { Set(() => TimerSecondsTextLabelForMobile, ref _timerSecondsTextLabelForMobile, value); }
        }

        protected bool _isToDisableOperatorPhoneNumber;
        public bool IsToDisableOperatorPhoneNumber
        {
            get { return _isToDisableOperatorPhoneNumber; }
            set { Set(() => IsToDisableOperatorPhoneNumber, ref _isToDisableOperatorPhoneNumber, value); }
        }

        protected bool _isToDisablePhoneNumberTextField;
        public bool IsToDisablePhoneNumberTextField
        {
            get { return _isToDisablePhoneNumberTextField; }
            set { Set(() => IsToDisablePhoneNumberTextField, ref _isToDisablePhoneNumberTextField, value); }
        }

        protected bool _isToShowOTPBox;
        public bool IsToShowOTPBox
        {
            get { return _isToShowOTPBox; }
            set { Set(() => IsToShowOTPBox, ref _isToShowOTPBox, value); }
        }


        protected string _resendMobileOtp;
        public string ResendMobileOtp
        {
            get { return _resendMobileOtp; }
            set { Set(() => ResendMobileOtp, ref _resendMobileOtp, value); }
        }

        protected bool _isToShowPhoneNumberGreenTickMark;
        public bool IsToShowPhoneNumberGreenTickMark
        {
            get { return _isToShowPhoneNumberGreenTickMark; }
            set { Set(() => IsToShowPhoneNumberGreenTickMark, ref _isToShowPhoneNumberGreenTickMark, value); }
        }

        protected bool _isToShowDropdownBox;
        public bool IsToShowDropdownBox
        {
            get { return _isToShowDropdownBox; }
            set { Set(() => IsToShowDropdownBox, ref _isToShowDropdownBox, value); }
        }

        protected int _currentStep;
        /// <summary>
        /// Drives ProceedButtonCommand: 1 requests an OTP, 2 validates it, 3 accepts the
        /// subscription; other values make the button do nothing.
        /// </summary>
        public int CurrentStep
        {
            get { return _currentStep; }
            set { Set(() => CurrentStep, ref _currentStep, value); }
        }

        protected bool _isToShowMobileNumberDescription;
        public bool IsToShowMobileNumberDescription
        {
            get { return _isToShowMobileNumberDescription; }
            set { Set(() => IsToShowMobileNumberDescription, ref _isToShowMobileNumberDescription, value); }
        }

        protected string _operatorPlaceholder;
        public string OperatorPlaceholder
        {
            get { return _operatorPlaceholder; }
            set { Set(() => OperatorPlaceholder, ref _operatorPlaceholder, value); }
        }

        protected bool _operatorHasBeenSelected;
        public bool OperatorHasBeenSelected
        {
            get { return _operatorHasBeenSelected; }
            set { Set(() => OperatorHasBeenSelected, ref _operatorHasBeenSelected, value); }
        }

        protected SubscriptionModel _selectedSubscription;
        /// <summary>
        /// Null assignments are ignored, so the picker cannot clear a previous choice; a non-null
        /// choice also copies its ItemName into SubscriptionPlaceholder and sets
        /// SubscriptionHasBeenSelected.
        /// </summary>
        public SubscriptionModel SelectedSubscription
        {
            get { return _selectedSubscription; }
            set
            {
                if (value != null)
                {
                    Set(() => SelectedSubscription, ref _selectedSubscription, value);
                    SubscriptionPlaceholder = SelectedSubscription.ItemName;
                    SubscriptionHasBeenSelected = true;
                }
            }
        }

        protected bool _subscriptionHasBeenSelected;
        public bool SubscriptionHasBeenSelected
        {
            get { return _subscriptionHasBeenSelected; }
            set { Set(() => SubscriptionHasBeenSelected, ref _subscriptionHasBeenSelected, value); }
        }

        protected string _oTPSentText;
        public string OTPSentText
        {
            get { return _oTPSentText; }

            set { Set(() => OTPSentText, ref _oTPSentText, value); }
        }

        protected string _oTPSentTextColor;
        public string OTPSentTextColor
        {
            get { return _oTPSentTextColor; }
            set { Set(() => OTPSentTextColor, ref _oTPSentTextColor, value); }
        }

        private bool _resendOTPEnableForMobile;
        public bool ResendOTPEnableForMobile
        {
            get => _resendOTPEnableForMobile;
            set
            {
                Set(() => ResendOTPEnableForMobile, ref _resendOTPEnableForMobile, value);
            }
        }

        /// <summary>
        /// Every assignment also rebuilds the timer label and recomputes ResendOTPEnableForMobile,
        /// even when the value is unchanged and Set raises no notification.
        /// </summary>
        public int OTPTimerWatchForMobile { get => _oTPTimerWatchForMobile; set { Set(() => OTPTimerWatchForMobile, ref _oTPTimerWatchForMobile, value); setTimerLabelForMobile(); enableOrDisableResendButtonForMobile(); } }

        private string _headerLabel;
        public string HeaderLabel
        {
            get { return _headerLabel; }
            set { Set(() => HeaderLabel, ref _headerLabel, value); }
        }

        private string _operatorLabel;
        public string OperatorLabel
        {
            get { return _operatorLabel; }
            set { Set(() => OperatorLabel, ref _operatorLabel, value); }
        }

        private string _subscriptionLabel;
        public string SubscriptionLabel
        {
            get { return _subscriptionLabel; }
            set { Set(() => SubscriptionLabel, ref _subscriptionLabel, value); }
        }

        protected string _subscriptionPlaceholder;
        public string SubscriptionPlaceholder
        {
            get { return _subscriptionPlaceholder; }
            set { Set(() => SubscriptionPlaceholder, ref _subscriptionPlaceholder, value); }
        }

        private string _subscriptionTopLabel;
        public string SubscriptionTopLabel
        {
            get { return _subscriptionTopLabel; }
            set { Set(() => SubscriptionTopLabel, ref _subscriptionTopLabel, value); }
        }

        private string _mobileNumberLabel;
        public string MobileNumberLabel
        {
            get { return _mobileNumberLabel; }
            set { Set(() => MobileNumberLabel, ref _mobileNumberLabel, value); }
        }

        private string _verifyButtonTitle;
        public string VerifyButtonTitle
        {
            get { return _verifyButtonTitle; }
            set { Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value); }
        }

        private string _operatorPhoneNumber;
        public string OperatorPhoneNumber
        {
            get { return _operatorPhoneNumber; }
            set { Set(() => OperatorPhoneNumber, ref _operatorPhoneNumber, value); }
        }

        private string _phoneNumberPlaceholder;
        public string PhoneNumberPlaceholder
        {
            get { return _phoneNumberPlaceholder; }
            set { Set(() => PhoneNumberPlaceholder, ref _phoneNumberPlaceholder, value); }
        }

        private bool _isToShowPhoneNumberField;
        public bool IsToShowPhoneNumberField
        {
            get { return _isToShowPhoneNumberField; }
            set { Set(() => IsToShowPhoneNumberField, ref _isToShowPhoneNumberField, value); }
        }

        private string _cymevikTvId;
        /// <summary>
        /// Toggles the phone number field: an empty string shows it, while any other value, null
        /// included, hides it.
        /// </summary>
        public string CymevikTvId
        {
            get { return _cymevikTvId; }
            set
            {
                Set(() => CymevikTvId, ref _cymevikTvId, value);

                if (_cymevikTvId == string.Empty)
                {
                    IsToShowPhoneNumberField = true;
                }
                else
                {
                    IsToShowPhoneNumberField = false;
                }
            }
        }

        private string _nameLabel;
        public string NameLabel
        {
            get { return _nameLabel; }
            set { Set(() => NameLabel, ref _nameLabel, value); }
        }

        private string _otpLabel;
        public string OTPLabel
        {
            get { return _otpLabel; }
            set { Set(() => OTPLabel, ref _otpLabel, value); }
        }

        private string _passwordConfirmation;
        public string PasswordConfirmation
        {
            get { return _passwordConfirmation; }
            set { Set(() => PasswordConfirmation, ref _passwordConfirmation, value); }
        }

        private string _passwordConfirmationPlaceholder;
        /// <summary>
        /// Shares its backing field with the placeholder that LoadLabels writes directly, so that
        /// write raises no change notification for this property.
        /// </summary>
        public string PasswordConfirmationHolder
        {
            get { return _passwordConfirmationPlaceholder; }
            set { Set(() => PasswordConfirmationHolder, ref _passwordConfirmationPlaceholder, value); }
        }

        private string _OTP;
        public string OTP
        {
            get { return _OTP; }
            set { Set(() => OTP, ref _OTP, value); }
        }

        private string _registerWelcomeMessage;
        public string RegisterWelcomeMessage
        {
            get { return _registerWelcomeMessage; }
            set { Set(() => RegisterWelcomeMessage, ref _registerWelcomeMessage, value); }
        }

        private string _registerHelperMessage;
        public string RegisterHelperMessage
        {
            get { return _registerHelperMessage; }
            set { Set(() => RegisterHelperMessage, ref _registerHelperMessage, value); }
        }

        private string _insertDetailsLabel;
        public string InsertDetailsLabel
        {
            get { return _insertDetailsLabel; }
            set { Set(() => InsertDetailsLabel, ref _insertDetailsLabel, value); }
        }

        private string _UsernameLabel;
        public string UsernameLabel
        {
            get { return _UsernameLabel; }
            set { Set(() => UsernameLabel, ref _UsernameLabel, value); }
        }

        private string _PhoneNumberLabel;
        public string PhoneNumberLabel
        {
            get { return _PhoneNumberLabel; }
            set { Set(() => PhoneNumberLabel, ref _PhoneNumberLabel, value); }
        }

        private string _PasswordLabel;
        public string PasswordLabel
        {
            get { return _PasswordLabel; }
            set { Set(() => PasswordLabel, ref _PasswordLabel, value); }
        }

        private string _ConfirmPasswordLabel;
        public string ConfirmPasswordLabel
        {
            get { return _ConfirmPasswordLabel; }
            set { Set(() => ConfirmPasswordLabel, ref _ConfirmPasswordLabel, value); }
        }

        private string _emailLabel;
        public string EmailLabel
        {
            get { return _emailLabel; }
            set { Set(() => EmailLabel, ref _emailLabel, value); }
        }

        private bool _isToShowPasswordRequirements;
        public bool IsToShowPasswordRequirements
        {
            get { return _isToShowPasswordRequirements; }
            set { Set(() => IsToShowPasswordRequirements, ref _isToShowPasswordRequirements, value); }
        }

        private string _registerButtonLabel;
        public string RegisterButtonLabel
        {
            get { return _registerButtonLabel; }
            set { Set(() => RegisterButtonLabel, ref _registerButtonLabel, value); }
        }

        private string _signUpButtonLabel;
        public string SignUpButtonLabel
        {
            get { return _signUpButtonLabel; }
            set { Set(() => SignUpButtonLabel, ref _signUpButtonLabel, value); }
        }


        private bool _termsAndConditionsChecked;
        /// <summary>
        /// Reset to false by LoadLabels and flipped by ShowTermsAndConditionsCheckBoxClickCommand.
        /// </summary>
        public bool TermsAndConditionsChecked
        {
            get { return _termsAndConditionsChecked; }
            set { Set(() => TermsAndConditionsChecked, ref _termsAndConditionsChecked, value); }
        }

        protected OoFormattedText _termsAndConditionsLabel;
        public OoFormattedText TermsAndConditionsLabel
        {
            get { return _termsAndConditionsLabel; }
            set { Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value); }
        }

        private string _confirmButtonColor;
        /// <summary>
        /// Holds a colour string; LoadLabels sets it red, and the checkbox command sets it red or
        /// grey from TermsAndConditionsChecked.
        /// </summary>
        public string ConfirmButtonColor
        {
            get { return _confirmButtonColor; }
            set { Set(() => ConfirmButtonColor, ref _confirmButtonColor, value); }
        }

        #endregion

    }
}
