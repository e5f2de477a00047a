/*
 * Builds and shows dialogs for the app on whichever activity AppCompatActivityBase.CurrentActivity
 * holds when each method runs. Titles, texts, RelayCommands and callbacks are passed straight into
 * each dialog's constructor. Two kinds of dialog appear. Some are built with the activity and
 * opened with Show(). Others are fragment dialogs, opened through the activity's
 * SupportFragmentManager after a cast to FragmentActivity. Several shown dialogs are kept in
 * fields so later calls can dismiss or update them; all but dialogCallingOTP are static and shared
 * across every instance of the service. Many Show methods dismiss the sign-up dialog held in
 * dialogCallingOTP just before showing their own, and only CloseCurrentDialog ever clears a field
 * back to null.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using GalaSoft.MvvmLight.Command;
using Selfcare.Droid.Activities;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.XamarinUtils.Interfaces;
using GarteMex.Droid.Services.CymevikDialogs;
using GarteMex.Droid.Services.CymevikDialogs.B2B;

namespace GarteMex.Droid.Services
{
    /// <summary>
    /// Every method reads CurrentActivity at call time, so a dialog is attached to the activity in
    /// front when it is requested, not the one that created this service.
    /// </summary>
    public class AppCompatDialogService : IMyDialogService
    {
        /// <summary>
        /// Set only by ShowSignUpDialog and cleared only by CloseCurrentDialog. The other flows
        /// call Dismiss on it without clearing it, so a later flow can call Dismiss again on the
        /// same, already closed sign-up dialog.
        /// </summary>
        OoBaseDialog dialogCallingOTP;
        B2BBaseDialog b2b_dialogCallingOTP;


        /// <summary>
        /// ShowWebDialog stores the dialog it shows here so CloseCurrentDialog can dismiss and
        /// dispose it. As a static field it is one slot shared by all service instances.
        /// </summary>
        public static Dialog WebDialog;
        /// <summary>
        /// Each of these static slots holds the most recent dialog of one kind shown through this
        /// service. A new Show call overwrites its slot without closing the earlier dialog, and the
        /// matching Dismiss or Close method acts only on whatever the slot holds now.
        /// </summary>
        private static ScratchCardDialog scratchCardDialog;
        private static OGGenericDialog OGGenericDialogObj;
        private static OGBottomSheetDialog OGBottomSheetDialogObj;
        /// <summary>
        /// This field shares its type's name. Member access such as
        /// OGGenericBottomSheetDialog.Dismiss() resolves to the field, while new
        /// OGGenericBottomSheetDialog(...) still names the type; the same holds for the eSIM and
        /// FTTH OTP fields.
        /// </summary>
        private static OGGenericBottomSheetDialog OGGenericBottomSheetDialog;
        private static OGESimSelectionBottomSheetDialog OGESimSelectionBottomSheetDialog;
        private static OGDailyLoginGamificationDialog oGDailyLoginGamificationDialog;
        private static OGOTPVerificationDialog OGOTPVerificationDialogObj;
        private static OGFtthOTPVerificationDialog OGFtthOTPVerificationDialog;
        private static OoChooseUploadDialog OoChooseUploadDialogObj;

        /// <summary>
        /// The dialog is shown without keeping a reference, so nothing in this service can close it
        /// later.
        /// </summary>
        public void ShowConfirmationMessage(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
        {
            new OoConfirmationMessageDialog(AppCompatActivityBase.CurrentActivity, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message).Show();
        }

        public void ShowSignUpDialog()
        {
            // Overwrites any earlier sign-up dialog reference without dismissing it, so only the
            // latest one is reachable from the other flows and CloseCurrentDialog.
            dialogCallingOTP = new OoSignUpDialog(AppCompatActivityBase.CurrentActivity);
            dialogCallingOTP.Show();
        }
      

        public void ShowRegisterUserSelectDialog(string title, string corporateUserText, string individualUserText)
        {
            // The chooser is built before the sign-up dialog is dismissed and shown right after,
            // so the new dialog replaces the old one in one step.
            var dialog = new SignUpUserTypeActivity(AppCompatActivityBase.CurrentActivity, title,corporateUserText, individualUserText);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }
        public void ShowExitConfirmationDialog()
        {
            // Same order as the other flows: build, dismiss the sign-up dialog if one was shown,
            // then show.
            var dialog = new ExitConfirmationAcitivity(AppCompatActivityBase.CurrentActivity);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }

        public void ShowConfirmationDialog(string icon, string title, string desc, string button1, string button2, Action<bool> callback)
        {
            // The callback is the constructor's second argument, ahead of the texts, unlike its
            // place at the end of this method's parameters.
            var dialog = new ConfirmationActivity(AppCompatActivityBase.CurrentActivity, callback, icon, title, desc, button1, button2);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }

        public void ShowAlert(string title, string buttonTitle, RelayCommand buttonCommand, string error) 
        {
            ((Activity)AppCompatActivityBase.CurrentActivity)?.RunOnUiThread(() =>
            {
                // The lambda reads CurrentActivity again when it runs on the UI thread rather than
                // reusing the activity it was posted to.
                var elements = new System.Collections.Generic.List<InfoDialogElement>();
                // The error text travels as a single Description element: 20 above, 20 below, 25
                // at each side, size 16, normal font.
                elements.Add(new InfoDialogElement() { Type = InfoDialogElementTypeEnum.Description, MarginTop = 20, SideMargin = 25, Info = error, TextSize = 16, Font = FontStyleEnum.Normal, MarginBottom = 20 });
                var alertpopup = new OoInfoDialog(AppCompatActivityBase.CurrentActivity, title, buttonTitle, buttonCommand, elements);
                alertpopup.Show();
            });
        }
        /// <summary>
        /// Same as the overload above, but closeButtonCommand is handed to OoInfoDialog for its
        /// close control.
        /// </summary>
        public void ShowAlert(string title, string buttonTitle, RelayCommand buttonCommand, string error, RelayCommand closeButtonCommand)
        {
            ((Activity)AppCompatActivityBase.CurrentActivity)?.RunOnUiThread(() =>
            {
                var elements = new System.Collections.Generic.List<InfoDialogElement>();
                elements.Add(new InfoDialogElement() { Type = InfoDialogElementTypeEnum.Description, MarginTop = 20, SideMargin = 25, Info = error, TextSize = 16, Font = FontStyleEnum.Normal, MarginBottom = 20 });
                var alertpopup = new OoInfoDialog(AppCompatActivityBase.CurrentActivity, title, buttonTitle, buttonCommand, elements,closeButtonCommand);
                alertpopup.Show();
            });
        }

        /// <summary>
        /// sendOtp receives the entered code and returns whether it was accepted; resendOtp and
        /// callback go to the dialog unchanged. The OTP dialog is not stored, so CloseCurrentDialog
        /// cannot close it.
        /// </summary>
        public void OnboardingShowOTPDialog(Func<string, Task<bool>> sendOtp, Func<Task> resendOtp, EventHandler<bool> callback)
        {
            var otpDialog = new OoOtpDialog(AppCompatActivityBase.CurrentActivity, sendOtp, resendOtp, callback);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            otpDialog.Show();
        }
        public void ShowOTPDialog(Func<string, Task<bool>> sendOtp, Func<Task> resendOtp)
        {
            // Passes null as the result callback, which is the only difference from
            // OnboardingShowOTPDialog.
            var otpDialog = new OoOtpDialog(AppCompatActivityBase.CurrentActivity, sendOtp, resendOtp
                , null);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            otpDialog.Show();
        }

        public void ShowWebDialog(string title, string rightButtonTitle, RelayCommand rightButtonCommand, string url, EventHandler onServiceCallBack, string urlToTriggerService,RelayCommand closeCommand) 
        {
            // rightButtonTitle alone picks the constructor. When it is non-null, closeCommand is
            // not passed. When it is null, rightButtonCommand, onServiceCallBack and
            // urlToTriggerService are not passed.
            OoWebDialog ooWebDialog = null;
            if (rightButtonTitle != null)
            {
                ooWebDialog = new OoWebDialog(AppCompatActivityBase.CurrentActivity, title, rightButtonTitle, rightButtonCommand, url, onServiceCallBack,urlToTriggerService);
            }
            else
            {
                ooWebDialog = ooWebDialog = new OoWebDialog(AppCompatActivityBase.CurrentActivity, title, url,closeCommand);

            }

            // Stored before Show so CloseCurrentDialog can reach it. A previous web dialog's
            // reference is replaced here without being dismissed.
            WebDialog = ooWebDialog;
            ooWebDialog.Show();
        }

        public void ShowBlinkResult(string title, string buttonTitle, RelayCommand buttonCommand, BlinkData blinkData , BlinkDialogLabels labels) 
        {
            new OoBlinkDialog(AppCompatActivityBase.CurrentActivity, title, buttonTitle, buttonCommand, blinkData, labels).Show();
        }

        public void ShowInfoDialog(string title, string buttonTitle, RelayCommand buttonCommand, System.Collections.Generic.List<InfoDialogElement> elements,RelayCommand closeButtonCommand=null)
        {
            // A null list shows nothing and reports nothing; an empty list still opens the dialog.
            if (elements != null)
            {
                new OoInfoDialog(AppCompatActivityBase.CurrentActivity, title, buttonTitle, buttonCommand, elements,closeButtonCommand).Show();
            }
        }
        public void ShowInfoDialog(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, System.Collections.Generic.List<InfoDialogElement> elements, RelayCommand closeButtonCommand = null)
        {
            // Same null rule as the single-button overload; this one forwards both button titles
            // and commands.
            if (elements != null)
            {
                new OoInfoDialog(AppCompatActivityBase.CurrentActivity, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, elements, closeButtonCommand).Show();
            }
        }
        /// <summary>
        /// Not stored, so this service cannot dismiss it.
        /// </summary>
        public void ShowPaySecurityDepositDialog()
        {
            var popup = new OoPaySecurityDepositDialog(AppCompatActivityBase.CurrentActivity);
            popup.Show();
        }

        /// <summary>
        /// The signature takes buttonCommand before buttonTitle, but the constructor receives the
        /// title first.
        /// </summary>
        public void ShowUpFrontChargesDialog(string title, RelayCommand buttonCommand, string buttonTitle, FastObservableCollection<OoTitleValueInfoElement> elements, string etcDescription, bool isToShowEtcInfo)
        {
            var dialog = new OoUpfrontChargesDialog(AppCompatActivityBase.CurrentActivity, title, buttonTitle, buttonCommand, elements, etcDescription, isToShowEtcInfo);
            dialog.Show();
        }

        public void ShowOGConfirmationMessage(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
        {
            new OGConfirmationMessageDialog(AppCompatActivityBase.CurrentActivity, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message).Show();
        }

        /// <summary>
        /// Declared async but awaits nothing, so both dialogs are closed before the returned task
        /// is handed back. It closes only the sign-up dialog and the web dialog, not the other
        /// stored dialogs.
        /// </summary>
        public async Task CloseCurrentDialog()
        {
            if (dialogCallingOTP != null)
            {
                // Dismiss comes before Dispose so the window is closed while the object is still
                // usable. Nulling the field makes a second call do nothing.
                dialogCallingOTP.Dismiss();
                dialogCallingOTP.Dispose();
                dialogCallingOTP = null;
            }
            if (WebDialog != null)
            {
                WebDialog.Dismiss();
                WebDialog.Dispose();
                WebDialog = null;
            }
        }


        public void ShowRaiseATicketDialog(string orderNumber, System.Collections.Generic.List<string> failedMSISDNs)
        {
            var dialog = new RaiseTicketAlertActivity(AppCompatActivityBase.CurrentActivity);
            // The view model is filled in before Show so the order number and MSISDN list are
            // present when the popup first draws.
            dialog.ViewModel.OrderNumber = orderNumber;
            dialog.ViewModel.FailedMSISNDs = failedMSISDNs;
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }

        public void ShowDocTypeSelectDialog(string title, string galleryLabel, string pDFLabel, string galleryImg, string pDFImg, Action<bool> callback)
        {
            // The callback and the two labels are passed to the constructor, the labels as named
            // arguments.
            var dialog = new DocSelectionTypeActivity(AppCompatActivityBase.CurrentActivity, callback, galleryLabel: galleryLabel, pDFLabel: pDFLabel);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }

        public void ShowOGConfirmationMessageWithHeaderImage(string headerImageName, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
        {
            // A call with exactly these seven arguments binds to this overload, because C# prefers
            // the candidate that needs no default values over the longer one below.
            new OGConfirmationMessageDialog(headerImageName, AppCompatActivityBase.CurrentActivity, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message).Show();
        }

        public void ShowOGConfirmationMessageWithHeaderImage(string headerImageName, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message, bool hasSecondaryButton = true, bool hasBottomView = true, bool primaryButtonClickClosesPopup = true, bool secondaryButtonClickClosesPopup = true, bool _isMVVMDialog = false)
        {
            // With hasSecondaryButton false, null is passed for the left title and command. For
            // example, false with "Cancel" still gives the dialog no left title.
            new OGConfirmationMessageDialog(headerImageName, AppCompatActivityBase.CurrentActivity, title, hasSecondaryButton ? leftButtonTitle : null, hasSecondaryButton ? leftButtonCommand : null, rightButtonTitle, rightButtonCommand, message).Show();
        }

        public void ShowSuccessScreen(string title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null)
        {
            // Not kept in a field, so only the dialog's own commands can close it.
            var successDialog = new SuccessDialog(title, description, buttonTitle, imageName, primaryCommand, closeCommand);
            // The hard cast requires the current activity to be a FragmentActivity. A null
            // CurrentActivity fails here when SupportFragmentManager is read.
            successDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowErrorScreen(string title, string description, string buttonTitle = null, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null)
        {
            // Uses the same SuccessDialog type and argument order as the success screen. Here only
            // buttonTitle defaults to null, so callers may omit the button.
            var successDialog = new SuccessDialog(title, description, buttonTitle, imageName, primaryCommand, closeCommand);
            successDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowSuccessScreenWithExploreBox(string title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null, string exploreDescription = null, string exploreButtonTitle = null, bool exploreBoxVisibility = false, RelayCommand exploreCommand = null, string ExploreActionPage = null, string footerLabel = null)
        {
            // The explore arguments follow the six success-screen arguments in order, with
            // footerLabel last.
            var successDialog = new SuccessDialog(title, description, buttonTitle, imageName, primaryCommand, closeCommand,exploreDescription,exploreButtonTitle,exploreBoxVisibility,exploreCommand, footerLabel);
            successDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowSuccessTest()
        {
            // Built with the parameterless constructor, so any content comes from SuccessDialog's
            // own defaults.
            var successDialog = new SuccessDialog();
            successDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowRechargePage(RelayCommand buttonCommand)
        {
            // Shows no dialog; it runs the command with a null parameter, and a null command is
            // skipped.
            buttonCommand?.Execute(null);
        }

        public void ShowScratchTicketView(GiftType GiftType, string value, Action<bool> ScratchCallback) 
        {
            // Kept in the static slot so CloseScratchCardDialog can end it. ScratchCallback is
            // passed to the dialog unchanged.
            scratchCardDialog = new ScratchCardDialog(AppCompatActivityBase.CurrentActivity, GiftType, value, ScratchCallback);
            scratchCardDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void CloseScratchCardDialog()
        {
            if (scratchCardDialog != null)
            {
                // Uses the dialog's Close method rather than Dismiss. The slot is not cleared, so
                // a second call reaches the same instance.
                scratchCardDialog.Close();
            }
        }

        public void DismissOGGenericDialog()
        {
            // Does nothing until ShowGenericConfirmationDialog has run once. After that, every
            // call targets the most recent generic dialog even if it is already closed.
            if(OGGenericDialogObj != null) 
            { 
                OGGenericDialogObj.Dismiss();
            }
        }

        public void DismissOGESimSelectionBottomSheetDialog()
        {
            // Targets the eSIM picker saved by ShowESimSelectionDialog.
            if (OGESimSelectionBottomSheetDialog != null)
            {
                OGESimSelectionBottomSheetDialog.Dismiss();
            }
        }

        public void DismissOGGenericBottomBottomSheetDialog()
        {
            // Targets the sheet saved by ShowGenericBottomSheetConfirmationDialog.
            if (OGGenericBottomSheetDialog != null)
            {
                OGGenericBottomSheetDialog.Dismiss();
            }
        }

        public void DismissOGBottomSheetDialog()
        {
            // Targets the sheet saved by ShowBottomSheetConfirmationDialog.
            if (OGBottomSheetDialogObj != null)
            {
                OGBottomSheetDialogObj.Dismiss();
            }
        }

        public void DismissOGDailyLoginGamificationDialog()
        {
            // Targets the dialog saved by ShowDailyLoginGamificationDialog.
            if (oGDailyLoginGamificationDialog != null)
            {
                oGDailyLoginGamificationDialog.Dismiss();
            }
        }

        public void DismissOGOTPVerificationDialog()
        {
            // Falls back to dismissing the generic dialog only while no OTP verification dialog
            // has been shown. Because the slot is never cleared, once the OTP overload taking an
            // OoFormattedText title has run, the fallback is never taken again.
            if (OGOTPVerificationDialogObj != null)
            {
                OGOTPVerificationDialogObj.Dismiss();
            }
            else
            {
                DismissOGGenericDialog();
            }
        }

        public void ShowEANDialog(string title = null, string description1 = null, string description2 = null,string subtitle =null, string buttonText = null)
        {
            // All five texts are optional and forwarded in order; the dialog is not stored.
            var eANSampleDialog = new EANSampleDialog(title,description1,description2,subtitle,buttonText);
            eANSampleDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        /// <summary>
        /// Forwards to ShowWebDialog with null for the service callback, the trigger
        /// URL and the close command. A non-null rightButtonTitle still selects the
        /// button-and-service constructor.
        /// </summary>
        public void showEShopWebviewBrowser(string title, string rightButtonTitle, RelayCommand rightButtonCommand, string url)
        {
            ShowWebDialog(title, rightButtonTitle, rightButtonCommand, url, null, null,null);
        }

        public void ErrorShowWarningDialog(string icon, string desc, string button1, RelayCommand buttonCommand, string message)
        {
            // The constructor receives icon, message, buttonCommand and button1, in that order.
            var alert = new ErrorAlertActivity(AppCompatActivityBase.CurrentActivity, icon, message, buttonCommand, button1);
            alert.Show();
        }

        public void ShowGenericConfirmationDialog(string HeaderImageName,string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null)
        {
            // The constructor takes the secondary title and command before hasSecondaryButton, so
            // the flag ends up last although it sits in the middle of this signature.
            // DismissOGOTPVerificationDialog can also close this dialog.
            OGGenericDialogObj = new OGGenericDialog(HeaderImageName,title, description, primaryButtonTitle, primaryButtonCommand, secondoryButtonTitle, secondaryButtonCommand, hasSecondaryButton);
            OGGenericDialogObj.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowGenericBottomSheetConfirmationDialog(string HeaderImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null)
        {
            OGGenericBottomSheetDialog = new OGGenericBottomSheetDialog(HeaderImageName, title, description, primaryButtonTitle, primaryButtonCommand, secondoryButtonTitle, secondaryButtonCommand, hasSecondaryButton);
            // Shown with the tag "GenericBottomSheetDialog". The three bottom sheets are the only
            // dialogs here given a fragment tag.
            OGGenericBottomSheetDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager, "GenericBottomSheetDialog");
        }

        public void ShowESimSelectionDialog(string title, PKISimDetails elements, RelayCommand<OBSIMDetails> SelectedOptionCallBackCommand ,RelayCommand CancelCommand)
        {
            // SelectedOptionCallBackCommand is a RelayCommand<OBSIMDetails>, so the sheet passes
            // an OBSIMDetails to it. CancelCommand is forwarded after it.
            OGESimSelectionBottomSheetDialog = new OGESimSelectionBottomSheetDialog(title, elements, SelectedOptionCallBackCommand,CancelCommand);
            OGESimSelectionBottomSheetDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager, "OGESimSelectionBottomSheetDialog");
        }
        public void ShowBottomSheetConfirmationDialog(string HeaderImageName, string title, string description, string termsAndConditionText, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, RelayCommand termsAndConditionCommand = null)
        {
            // termsAndConditionText goes in right after description, while
            // termsAndConditionCommand moves to the last constructor argument.
            OGBottomSheetDialogObj = new OGBottomSheetDialog(HeaderImageName, title, description, termsAndConditionText, primaryButtonTitle, primaryButtonCommand, secondoryButtonTitle, secondaryButtonCommand, hasSecondaryButton, termsAndConditionCommand);
            OGBottomSheetDialogObj.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager, "BottomSheetDialog");
        }
        
        public void ShowDailyLoginGamificationDialog(string HeaderImageName, int numberOfDays, string title, string primaryButtonTitle, RelayCommand primaryButtonCommand, string language)
        {
            // numberOfDays and language are passed through unchanged; the dialog stays reachable
            // through DismissOGDailyLoginGamificationDialog.
            oGDailyLoginGamificationDialog = new OGDailyLoginGamificationDialog(HeaderImageName, numberOfDays, title, primaryButtonTitle, primaryButtonCommand, language);
            oGDailyLoginGamificationDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowEmailVerificationDialog(string HeaderImageName, OoFormattedText title, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, string additionalDescriptionButtonText = "", string additionalDescriptionText = null)
        {
        }

        public void DismissOTPDialog()
        {
            // Closes the dialog from the ShowOTPVerificationDialog overload with a string title.
            // The other overload is closed by DismissOGOTPVerificationDialog.
            if (OGFtthOTPVerificationDialog != null)
            {
                OGFtthOTPVerificationDialog.Dismiss();
            }
        }
        public void UpdateOTPDialog(string OTPString)
        {
            // Pushes OTPString into the most recent string-title OTP dialog and is skipped when
            // none has been shown. The slot is not cleared on dismissal, so an update still
            // reaches the last instance.
            if (OGFtthOTPVerificationDialog != null)
            {
                OGFtthOTPVerificationDialog.UpdateOTP(OTPString);
            }
        }
        public void ShowPhotoChooserDialog(string title, string leftImage, string rightImage, string leftText, string rightText, RelayCommand leftCommand, RelayCommand rightCommand)
        {
            // Saved so DismissPhotoChooserDialog can close it; the left and right commands are
            // forwarded unchanged.
            OoChooseUploadDialogObj = new OoChooseUploadDialog(title, leftImage, rightImage, leftText, rightText, leftCommand, rightCommand);
            OoChooseUploadDialogObj.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void DismissPhotoChooserDialog()
        {
            // Does nothing if no chooser was ever shown; otherwise dismisses the latest one.
            if (OoChooseUploadDialogObj != null)
            {
                OoChooseUploadDialogObj.Dismiss();
            }
        }
        public void ShowOTPVerificationDialog(string HeaderImageName, string title, string description, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, Action<string> pinText = null, string phoneNumber = null)
        {
            // The string title selects this overload, whose dialog UpdateOTPDialog and
            // DismissOTPDialog act on. pinText is passed to the dialog unchanged.
            OGFtthOTPVerificationDialog = new OGFtthOTPVerificationDialog(HeaderImageName, title, description, primaryButtonTitle, primaryButtonCommand, secondoryButtonTitle, secondaryButtonCommand, pinText, phoneNumber);
            OGFtthOTPVerificationDialog.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }
        public void ShowOTPVerificationDialog(string HeaderImageName, OoFormattedText title, string description, string componentLeftItemTitle = null, string componentRightItemTitle = null, RelayCommand componentRightItemCommand = null, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, string additionalDescriptionButtonText = "", string additionalDescriptionText = null, RelayCommand additionalDescriptionTextCommand = null, Action<string> pinText = null , bool IsToShowErrorMessage = false, bool IsToHideOTPView = false)
        {
            // The OoFormattedText title selects this overload, whose dialog
            // DismissOGOTPVerificationDialog closes. Every argument is forwarded in signature
            // order.
            OGOTPVerificationDialogObj = new OGOTPVerificationDialog(HeaderImageName, title, description, componentLeftItemTitle, componentRightItemTitle, componentRightItemCommand, primaryButtonTitle, primaryButtonCommand, secondoryButtonTitle, secondaryButtonCommand, additionalDescriptionButtonText, additionalDescriptionText, additionalDescriptionTextCommand, pinText, IsToShowErrorMessage,IsToHideOTPView);
            OGOTPVerificationDialogObj.Show(((AndroidX.Fragment.App.FragmentActivity)AppCompatActivityBase.CurrentActivity).SupportFragmentManager);
        }

        public void ShowConfirmationDialogPopupMenu(string icon, string title, string desc, string button1, string button2, Action<bool> callback)
        {
            // Builds the same ConfirmationActivity as ShowConfirmationDialog, in the same order:
            // build, dismiss the sign-up dialog, show.
            var dialog = new ConfirmationActivity(AppCompatActivityBase.CurrentActivity, callback, icon, title, desc, button1, button2);
            if (dialogCallingOTP != null)
            {
                dialogCallingOTP.Dismiss();
            }
            dialog.Show();
        }
    }
}
