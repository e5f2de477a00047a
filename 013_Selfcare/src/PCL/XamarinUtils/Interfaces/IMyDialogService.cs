/*
 * Platform-neutral dialog contract: shared view models call these methods to show alerts,
 * confirmations, bottom sheets, OTP prompts, web views and result screens, passing MvvmLight
 * RelayCommands or delegates for the buttons. Every Show method returns void, so a user's choice
 * can reach the caller only through those commands and callbacks; CloseCurrentDialog is the only
 * awaitable member. Dialogs are closed through separate Dismiss and Close methods named per dialog
 * family. C# copies optional-parameter defaults into each calling site at compile time, so
 * changing a default here requires callers to be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikWidgetsElements;

namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IMyDialogService
    {
        /// <summary>
        /// Four flags default to true and _isMVVMDialog defaults to false, so a call with only the
        /// required arguments gets all four flag behaviours switched on.
        /// </summary>
        void ShowOGConfirmationMessageWithHeaderImage(string headerImageName, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message, bool hasSecondaryButton = true, bool hasBottomView = true, bool primaryButtonClickClosesPopup = true, bool secondaryButtonClickClosesPopup = true, bool _isMVVMDialog = false);

        /// <summary>
        /// Defaults to one button: hasSecondaryButton is false, and the secondary title and command
        /// are null unless passed.
        /// </summary>
        void ShowGenericConfirmationDialog(string HeaderImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton = false, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null);

        /// <summary>
        /// language defaults to "en"; numberOfDays is the only integer input.
        /// </summary>
        void ShowDailyLoginGamificationDialog(string HeaderImageName, int numberOfDays, string title, string primaryButtonTitle, RelayCommand primaryButtonCommand, string language = "en");

        /// <summary>
        /// Unlike the generic variants, hasSecondaryButton has no default here and must be passed;
        /// the terms-and-conditions text gets its own optional command.
        /// </summary>
        void ShowBottomSheetConfirmationDialog(string HeaderImageName, string title, string description, string termsAndConditionText, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, RelayCommand termsAndConditionCommand = null);

        void ShowGenericBottomSheetConfirmationDialog(string HeaderImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton = false, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null);

        /// <summary>
        /// The typed RelayCommand&lt;OBSIMDetails&gt; is the only parameter here that can carry a
        /// value back to the caller.
        /// </summary>
        void ShowESimSelectionDialog(string title, PKISimDetails elements, RelayCommand<OBSIMDetails> SelectedOptionCallBackCommand, RelayCommand CancelCommand);

        /// <summary>
        /// Overload taking an OoFormattedText title. additionalDescriptionButtonText defaults to an
        /// empty string, while the other optional strings default to null.
        /// </summary>
        void ShowOTPVerificationDialog(string HeaderImageName, OoFormattedText title, string description, string componentLeftItemTitle = null, string componentRightItemTitle = null, RelayCommand componentRightItemCommand = null, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, string additionalDescriptionButtonText = "", string additionalDescriptionText = null, RelayCommand additionalDescriptionTextCommand = null, Action<string> pinText = null, bool IsToShowErrorMessage = false, bool IsToHideOTPView = false);

        void ShowOGConfirmationMessage(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message);

        void ShowConfirmationMessage(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message);

        void ShowRegisterUserSelectDialog(string title, string corporateUserText, string individualUserText);

        void ShowAlert(string title, string buttonTitle, RelayCommand buttonCommand, string message);

        /// <summary>
        /// Same as the overload above, plus a separate closeCommand.
        /// </summary>
        void ShowAlert(string title, string buttonTitle, RelayCommand buttonCommand, string message, RelayCommand closeCommand);

        /// <summary>
        /// sendOtp maps a string to a Task&lt;bool&gt;, and resendOtp returns a plain Task; both
        /// are asynchronous delegates.
        /// </summary>
        void ShowOTPDialog(Func<string, Task<bool>> sendOtp, Func<Task> resendOtp);

        /// <summary>
        /// Same delegates as ShowOTPDialog, plus an EventHandler&lt;bool&gt; callback.
        /// </summary>
        void OnboardingShowOTPDialog(Func<string, Task<bool>> sendOtp, Func<Task> resendOtp, EventHandler<bool> callback);

        void ShowBlinkResult(string title, string buttonTitle, RelayCommand buttonCommand, BlinkData blinkData, BlinkDialogLabels labels);

        /// <summary>
        /// onServiceCallBack defaults to null and urlToTriggerService to an empty string.
        /// </summary>
        void ShowWebDialog(string title, string rightButtonTitle, RelayCommand rightButtonCommand, string url, EventHandler onServiceCallBack = null, string urlToTriggerService = "", RelayCommand closeButtonCommand = null);

        void ShowInfoDialog(string title, string buttonTitle, RelayCommand buttonCommand, List<InfoDialogElement> elements, RelayCommand closeButtonCommand = null);

        /// <summary>
        /// Two-button form of the overload above; both share the optional closeButtonCommand.
        /// </summary>
        void ShowInfoDialog(string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, List<InfoDialogElement> elements, RelayCommand closeButtonCommand = null);

        void ShowPaySecurityDepositDialog();

        void ShowUpFrontChargesDialog(string title, RelayCommand buttonCommand, string buttonTitle, FastObservableCollection<OoTitleValueInfoElement> elements, string etcDescription, bool isToShowEtcInfo);

        void ShowScratchTicketView(GiftType GiftType, string value, Action<bool> ScratchCallback);

        void CloseScratchCardDialog();

        void DismissOGGenericDialog();

        void DismissOGBottomSheetDialog();

        void DismissOGESimSelectionBottomSheetDialog();

        void DismissOGDailyLoginGamificationDialog();

        void DismissOGGenericBottomBottomSheetDialog();

        void DismissOGOTPVerificationDialog();

        void ShowSuccessScreen(string title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null);

        /// <summary>
        /// Same signature as ShowSuccessScreen, so swapping one call for the other compiles
        /// unchanged.
        /// </summary>
        void ShowErrorScreen(string title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null);

        /// <summary>
        /// Extends the success-screen signature with explore-box fields; exploreBoxVisibility
        /// defaults to false.
        /// </summary>
        void ShowSuccessScreenWithExploreBox(string title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null, string exploreDescription = null, string exploreButtonTitle = null, bool exploreBoxVisibility = false, RelayCommand exploreCommand = null, string ExploreActionPage = null, string footerLabel = null);

        void ShowRechargePage(RelayCommand buttonCommand);

        /// <summary>
        /// Every parameter is optional and defaults to null, so it can be called with no arguments.
        /// </summary>
        void ShowEANDialog(string title = null, string description1 = null, string description2 = null, string subtitle = null, string buttonText = null);

        void showEShopWebviewBrowser(string title, string rightButtonTitle, RelayCommand rightButtonCommand, string url);

        void ShowDocTypeSelectDialog(string title, string button1, string button2, string galleryImg, string pDFImg, Action<bool> callback);

        /// <summary>
        /// Await the returned Task to observe completion; an exception in an un-awaited Task goes
        /// unobserved.
        /// </summary>
        Task CloseCurrentDialog();

        void ShowConfirmationDialog(string icon, string title, string desc, string button1, string button2, Action<bool> callback);

        /// <summary>
        /// Identical parameter list to ShowConfirmationDialog above.
        /// </summary>
        void ShowConfirmationDialogPopupMenu(string icon, string title, string desc, string button1, string button2, Action<bool> callback);

        void ShowRaiseATicketDialog(string orderNumber, List<string> failedMSISDNs);

        /// <summary>
        /// title and tittle are distinct string parameters, so positional calls must keep their
        /// order.
        /// </summary>
        void ErrorShowWarningDialog(string title, string description, string buttonTitle, RelayCommand closeCommand, string tittle);

        void ShowEmailVerificationDialog(string HeaderImageName, OoFormattedText title, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, string additionalDescriptionButtonText = "", string additionalDescriptionText = null);

        /// <summary>
        /// String-title overload: it adds phoneNumber and drops the component and
        /// additional-description parameters, and a string title argument selects it over the
        /// OoFormattedText overload.
        /// </summary>
        void ShowOTPVerificationDialog(string HeaderImageName, string title, string description, string primaryButtonTitle = null, RelayCommand primaryButtonCommand = null, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null, Action<string> pinText = null, string phoneNumber = null);

        void DismissOTPDialog();

        void UpdateOTPDialog(string OTPString);

        /// <summary>
        /// Two-choice picker: each side takes its own image, text and RelayCommand.
        /// </summary>
        void ShowPhotoChooserDialog(string title, string leftImage, string rightImage, string leftText, string rightText, RelayCommand leftCommand, RelayCommand rightCommand);

        void DismissPhotoChooserDialog();
    }
}
