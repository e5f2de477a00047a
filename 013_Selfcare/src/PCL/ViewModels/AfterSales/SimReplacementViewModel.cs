/*
 * Drives the entry checks for SIM replacement. The platform view reports NFC capability to
 * NfcSupportHandler; when NFC is supported and enabled, CheckEmailVerificationStatus asks the
 * server whether the user's email is verified. The outcome goes to the view as "success" or "fail"
 * on the CheckEmailSupport messenger token. Failures also open bottom-sheet dialogs through djv,
 * whose buttons are the RelayCommands built in the constructor. These dialogs lead to the home
 * view, the profile editor, the NFC settings or SendVerificationEmail, which goes to a generic
 * success screen when the email is sent. VerifyCommand moves on to choosing a number.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Resources;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class SimReplacementViewModel : BaseSideMenuViewModel
    {
        public static class  SimReplacementType
        {
            public const string PHYSICAL_TO_ESIM = "PHYSICAL_SIM";
            public const string ESIM_TO_ESIM = "ESIM";
        }
        /// <summary>
        /// Of these tokens, the code here sends on CheckEmailSupport, with the payload "success" or
        /// "fail", and on OpenNfcSettings.
        /// </summary>
        public static class SimReplacementViewMessengerKeys
        {
            public const string CheckEsimSupport = "CheckEsimSupport";
            public const string CheckNfcSupport = "CheckNfcSupport";
            public const string OpenNfcSettings = "OpenNfcSettings";
            public const string CheckEmailSupport = "CheckEmailSupport";
        }
        
        private string _verifyButtonTitle;

        public SimReplacementViewModel()
        {
            IsToHideBackButton = true;
            IsFooterEnabled = false;
            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";

            // The commands are built before any dialog can reference them; the dialogs shown later
            // receive these instances as their button actions.
            VerifyCommand = CreateVerifyButtonCommand();
            SendVerificationEmailCommand = CreateSendVerificationEmailCommand();
            GoCancelCommand = CreateCancelCommandCommand();
            GoChangeEmailCommand = CreateChangeEmailCommand();
            GoDismissOGOTPCommand = CreateGoToDismissOGOTPCommand();
            GoEnableNfcInSettingsCommand = CreateEnableNfcInSettingsCommand();
            // Labels are also set in the constructor, so the title and button text exist before
            // the first load.
            LoadLabels();
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.SimReplacement;
            VerifyButtonTitle = _languageManager.Language.BtnLabel.Continue;
        }

        public override async Task LoadDataAsync()
        {
            try
            {
                // Labels are reloaded on every load so that they follow the current language.
                LoadLabels();
                await base.LoadDataAsync();
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SIM_REPLACEMENT);
            }
            catch (Exception)
            {
                // If the base load throws, the spinner is cleared and the screen-view analytics
                // event is not pushed.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Worked cases: (true, true) runs the email check; (true, false) shows the NFC dialog with
        /// an Enable button bound to GoEnableNfcInSettingsCommand; (false, any value) shows the
        /// same dialog with a Back button bound to GoCancelCommand, which returns home. Because the
        /// method is async void, the caller cannot await it, and exceptions stop at the catch
        /// below.
        /// </summary>
        public async void NfcSupportHandler(bool isSupported , bool SupportedAndEnabled = true)
        {
            try
            {
                if (isSupported)
                {
                    if (SupportedAndEnabled)
                    {
                       await CheckEmailVerificationStatus();
                        return;
                    }
                }

                // Reached only when NFC is supported but disabled, because the
                // supported-and-enabled case has already returned.
                if (isSupported && !SupportedAndEnabled)
                {
                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Label.NFCTitleMessageLabel, _languageManager.Language.Label.NFCSubTitleMessageLabel ,
                        _languageManager.Language.BtnLabel.EnableBtnTitle , GoEnableNfcInSettingsCommand  , false , null , null);
                    return;
                }

                // Reached only when NFC is unsupported; the only way forward offered is back to
                // home.
                djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Label.NFCTitleMessageLabel, _languageManager.Language.Label.NFCSubTitleMessageLabel ,
                    _languageManager.Language.BtnLabel.Back , GoCancelCommand  , false , null , null);
            
            }
            catch (Exception)
            {
                
            }
        }

        public async Task CheckEmailVerificationStatus()
        {
            try
            {
                // No server call is made without an email. The dialog offers the profile editor or
                // cancel, and the view is told "fail".
                if (string.IsNullOrEmpty(UserManager.Instance.ActiveUser.Email))
                {
                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Msg.emailIDUnavailable, _languageManager.Language.Msg.emailIDUnavailableError ,
                        _languageManager.Language.Msg.updateEmailId , GoChangeEmailCommand  , true , _languageManager.Language.BtnLabel.Cancel , GoCancelCommand);
                    Messenger.Default.Send("fail" , SimReplacementViewMessengerKeys.CheckEmailSupport);
                    return;
                }
                
                Matrixx20Response<Matrixx20SimValidEmailResponse> response = await Matrixx20SimReplacementManager.Instance.CheckValidEmail();
                if (response.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName
                        .VERIFY_EMAIL_SUCCESS);
                    // The verified flag is stored in the shared SimReplacementDataManager whenever
                    // the call succeeds, including when the flag is false, so later screens can
                    // read the latest answer.
                    SimReplacementDataManager.Instance.isEmailVerified = response.Result.isEmailVerified;
                    if (response != null && response.Result != null && response.Result.isEmailVerified)
                    {
                        Messenger.Default.Send("success" , SimReplacementViewMessengerKeys.CheckEmailSupport);
                        return;
                    }
                    // A successful call that reports an unverified email sends "fail" and then
                    // offers to send a verification email.
                    Messenger.Default.Send("fail" , SimReplacementViewMessengerKeys.CheckEmailSupport);
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName
                        .VERIFY_EMAIL_FAILURE);

                    // Inserts the user's email into the localized prompt through its format
                    // placeholder.
                    string allEmailText =
                        string.Format(_languageManager.Language.Label.ESIMVerifyEmailText, UserManager.Instance.ActiveUser.Email);

                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon,
                        _languageManager.Language.Msg.emailVerification,
                        allEmailText,
                        _languageManager.Language.BtnLabel.Send, SendVerificationEmailCommand, true,
                        _languageManager.Language.BtnLabel.Cancel, GoCancelCommand);
                }
                else
                {
                    // When the call fails, the view is told "fail" and the server's error message
                    // is shown with a single Ok button that returns home.
                    Messenger.Default.Send("fail" , SimReplacementViewMessengerKeys.CheckEmailSupport);
                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon,
                        _languageManager.Language.Msg.emailVerification, response.ErrorMessage,
                        _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                }
            }
            catch (Exception)
            {
            }
        }

        private async Task SendVerificationEmail()
        {
            try
            {
                IsLoading = true;
                Matrixx20Response<Matrixx20SimEmailSentVerificationResponse> response =
                    await Matrixx20SimReplacementManager.Instance.SendVerificationEmail();
                // The OTP dialog is dismissed once the call returns, whatever the outcome, before
                // any result screen or dialog is shown.
                djv.DismissOGOTPVerificationDialog();

                if (response.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName
                        .VERIFICATION_EMAIL_SUCCESS);
                    // Only the first two values identify the success screen's content; the
                    // remaining eight arguments are empty strings.
                    GenericSuccessDataManager genericSuccessDataManager = new GenericSuccessDataManager(
                        "PROFILE_VERIFY_EMAIL",
                        "SUCCESS",
                        "", "", "", "", "", "", "", "");
                    NavigateTo("GenericSuccessView", genericSuccessDataManager,
                        NavigationStackMode.NORMAL);
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("header_image",
                        response.ErrorMessage,
                        "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                    _clevertapService?.PushFailedEventWithProperties(
                        CleverTapConstants.FailureName.VERIFICATION_EMAIL_FAILURE);
                }

                // IsLoading is cleared on both branches and again in the catch, so the spinner
                // stops on every path.
                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
                djv.ShowGenericConfirmationDialog("header_image",
                    _languageManager.Language.Msg.emailVerification,
                    _languageManager.Language.Error.SomethingWentWrong, _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
            }
        }

        public RelayCommand GoDismissOGOTPCommand { get; private set; }

        private RelayCommand CreateGoToDismissOGOTPCommand()
        {
            return new RelayCommand(() =>
            {
                // The OTP dialog is closed before navigating, so it does not stay over the home
                // view.
                djv.DismissOGOTPVerificationDialog();
                NativeOrMvvmNavigateTo("HomeView");
            });
        }

        public RelayCommand GoChangeEmailCommand { get; private set; }

        private RelayCommand CreateChangeEmailCommand()
        {
            return new RelayCommand(() =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CHANGE_EMAIL_BTN);
                // The bottom sheet is closed before opening the profile editor, where the user can
                // add or change the email.
                djv.DismissOGGenericBottomBottomSheetDialog();
                NativeOrMvvmNavigateTo("EditProfileView");
            });
        }

        public RelayCommand VerifyCommand { get; private set; }

        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand( () =>
            {
                try
                {
                    // Navigation moves on without further checks in this command; the email and
                    // NFC gates come from the earlier flow.
                    NavigateTo("SimReplacementChooseNumberView" ,  NavigationStackMode.NORMAL);
                }
                catch (Exception)
                {
                }
            });
        }

        public RelayCommand SendVerificationEmailCommand { get; private set; }

        private RelayCommand CreateSendVerificationEmailCommand()
        {
            return new RelayCommand(async () =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SEND_BTN);
                // The bottom sheet is closed first, so the OTP dialog and the result shown by
                // SendVerificationEmail are not stacked under it.
                djv.DismissOGGenericBottomBottomSheetDialog();
                await SendVerificationEmail();
            });
        }

        public RelayCommand GoCancelCommand { get; private set; }

        private RelayCommand CreateCancelCommandCommand()
        {
            return new RelayCommand(async () =>
            {
                // Used as the cancel, back and ok action of several dialogs, and always ends on
                // the home view.
                djv.DismissOGGenericBottomBottomSheetDialog();
                NativeOrMvvmNavigateTo("HomeView");
            });
        }
        
        public RelayCommand GoEnableNfcInSettingsCommand { get; private set; }

        private RelayCommand CreateEnableNfcInSettingsCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGGenericBottomBottomSheetDialog();

                try
                {
                    // The view model cannot open system settings itself, so it asks the view
                    // through the OpenNfcSettings token after closing the sheet.
                    Messenger.Default.Send("OpenNfcSettings", SimReplacementViewMessengerKeys.OpenNfcSettings);
                }
                catch (Exception)
                {
                }
            });
        }
        

        public string VerifyButtonTitle
        {
            get => _verifyButtonTitle;
            set => Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value);
        }
    }
}
