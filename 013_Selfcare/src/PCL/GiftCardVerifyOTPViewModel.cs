/*
 * Runs the OTP step of a gift card purchase for the VASService the screen was given. A resend asks
 * the plan manager for a new OTP and shows a sent or failed message. The PinText setter passes the
 * full PIN and the service id to ValidateGiftCardOTPAsync once its length reaches
 * NumberOfPinDigits. The success and failure hooks are overridden here: both push an analytics
 * event whose contract nature comes from the selected number's subscription type, and success also
 * clears the gift-claim globals and opens the generic success screen. VASService must be set
 * before a resend or a complete PIN, since both read its id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Threading.Tasks;
using Matrixx20Response = Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20Response<Selfcare.PCL.GiftCardSubscriptionResponse>;
using static Selfcare.Utils.CleverTapConstants;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class GiftCardVerifyOTPViewModel : BaseVerifyOTPViewModel
    {
        /// <summary>
        /// Backing field for VASService. Its id drives OTP generation and validation, and its name
        /// and price go into the analytics events.
        /// </summary>
        protected VASServices _VASService;
        public VASServices VASService { get => _VASService; set => Set(() => VASService, ref _VASService, value); }

        /// <summary>
        /// Asks for a fresh OTP for VASService.id. The success check is null-safe: a null response,
        /// a null Result or success == false all take the failure branch and show the failed text.
        /// </summary>
        protected async Task GenerateOTPForGiftCardSubscription()
        {
            try
            {
                Matrixx20Response generateOTPResponse = await Matrixx20PlanManager.Instance.GenerateOTPForGiftCardSubscription(VASService.id.ToString());
                if (generateOTPResponse?.Result?.success ?? false)
                {
                    // Set only after an OTP was actually sent; the resend command sets it to false
                    // first, so this is always a real change.
                    IsToCleanPin = true;
                    OTPSentText = _languageManager.Language.Label.OTPSent;
                    OTPSentTextColor = "#008A4A";
                }
                else
                {
                    OTPSentText = _languageManager.Language.Label.OTPFailed;
                    OTPSentTextColor = "#ED1C24";
                }
            }
            catch (RequestError ex)
            {
                // Only RequestError is caught here. Its message is shown in a dialog whose button
                // runs the inherited GoCancelCommand.
                ShowGenericConfirmationDialog("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }

        private string _pinText;
        public string PinText
        {
            get => _pinText;
            set
            {
                Set(() => PinText, ref _pinText, value);
                // Validation runs on each assignment that leaves the text at exactly
                // NumberOfPinDigits characters. With 4 digits, typing the fourth starts it and
                // deleting back to three does not.
                if (PinText.Length == NumberOfPinDigits)
                {
                    // The returned task is not awaited, so the setter finishes at once and the
                    // result arrives through the overridden success or failure hooks.
                    ValidateGiftCardOTPAsync(PinText, VASService.id);
                }
            }
        }

        /// <summary>
        /// Commands and the header label are built once here; LoadDataAsync sets the label again
        /// after the base load.
        /// </summary>
        public GiftCardVerifyOTPViewModel()
        {
            BackImage = Resources.PclImages.Close_Icon;
            ResendPinCommand = CreateResendPinCommand();
            GoHomeButtonCommand = CreateGoHomeButtonCommand();
            LoadLabels();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }

        private void LoadLabels()
        {
            HeaderDescLabel = _languageManager.Language.Label.EnterOtpCode;
        }

        public RelayCommand ResendPinCommand { get; private set; }
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(async () =>
            {
                // MvvmLight's Set raises a change only when the value differs. Resetting to false
                // here lets a later successful send raise the change to true again.
                IsToCleanPin = false;
                IsLoading = true;
                await GenerateOTPForGiftCardSubscription();
                IsLoading = false;
            });
        }
        public RelayCommand GoHomeButtonCommand { get; private set; }
        private RelayCommand CreateGoHomeButtonCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    // A present user who has not logged out is routed to HomeView through the
                    // NativeOrMvvmNavigation token; anyone else gets the GoToHome message.
                    if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && !Selfcare.BL.EntityManager.UserManager.Instance.HasLoggedOutUser)
                    {
                        Messenger.Default.Send("HomeView", "NativeOrMvvmNavigation");
                    }
                    else
                    {
                        Messenger.Default.Send("GoToHome", "GoToHome");
                    }
                }
                catch (Exception)
                {

                }
            });
        }

        /// <summary>
        /// The contract nature is Add_To_Bill for POSTPAID or POSTPAID_DIGITAL numbers and
        /// Credit_Balance for any other type. VASService.price is parsed as a double for the event.
        /// </summary>
        protected override void OTPValidationSuccess()
        {
            string contractNature = "";
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID ||
            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL)
            {
                contractNature = "Add_To_Bill";
            }
            else
            {
                contractNature = "Credit_Balance";
            }
            this._clevertapService?.PushViewEventWithGenericProperties(ActionEventName.GIFTCARD, VASService.name, double.Parse(VASService.price), SuccessName.SUCCESS, "", contractNature);

            // Only the first two success-data fields are filled (GIFTCARD_PURCHASE, SUCCESS); the
            // other eight are empty.
            var genericViewData = new GenericSuccessDataManager("GIFTCARD_PURCHASE", "SUCCESS", "", "", "", "", "", "", "", "");
            // The Shahry claim state and GIFTCARD_Free are cleared before navigating, so later
            // flows start without the completed gift's data.
            Globals.ShahryClaimFlow = false;
            Globals.ShahryGiftName = null;
            Globals.ShahryGiftId = null;
            Globals.ShahryGiftDiscount = 0;
            Globals.GIFTCARD_Free = string.Empty;

            NavigateTo("GenericSuccessView", genericViewData, NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Uses the same contract-nature rule as success but sends FAILURE and does not navigate,
        /// so the user stays on the OTP screen.
        /// </summary>
        protected override void OTPValidationFailed()
        {
            string contractNature = "";
            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID ||
            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL)
            {
                contractNature = "Add_To_Bill";
            }
            else
            {
                contractNature = "Credit_Balance";
            }

            this._clevertapService?.PushViewEventWithGenericProperties(ActionEventName.GIFTCARD, VASService.name, double.Parse(VASService.price), FailureName.FAILURE, "", contractNature);
        }


    }
}
