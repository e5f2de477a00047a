/*
 * Verifies an OTP sent to PreToPostMsisdn, the number being moved from prepaid to postpaid, using
 * base-class helpers that take the number. A complete PIN starts validation and clears the entry.
 * Resend asks for a new OTP for the same number. Success opens ASPlanCheckoutView, and the home
 * command clears the pre-to-post flags before leaving. PreToPostMsisdn should be set before
 * LoadDataAsync so the header text contains it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Threading.Tasks;

namespace Selfcare.PCL
{
    public class PreToPostVerifyOTPViewModel : BaseVerifyOTPViewModel
    {
        private string _preToPostMsisdn;
        public string PreToPostMsisdn
        {
            get => _preToPostMsisdn;
            set => Set(() => PreToPostMsisdn, ref _preToPostMsisdn, value);
        }

        private string _pinText;
        public string PinText
        {
            get => _pinText;
            set
            {
                Set(() => PinText, ref _pinText, value);
                // When the PIN is complete, validation starts and the field is cleared for the
                // next attempt. Clearing re-enters this setter with an empty string, whose length
                // 0 is not NumberOfPinDigits, so validation does not run twice.
                if (PinText.Length == NumberOfPinDigits)
                {
                    // Not awaited; the outcome comes back through the overridden success or
                    // failure hook.
                    ValidateOTPWithMsisdnAsync(PreToPostMsisdn, PinText);
                    IsToCleanPin = true;
                    PinText = string.Empty;
                }
            }
        }

        public PreToPostVerifyOTPViewModel()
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
            // The header is formatted with the number. When it is built in the constructor, before
            // the number is set, string.Format puts an empty string for the null argument;
            // LoadDataAsync formats it again later.
            HeaderDescLabel = string.Format(_languageManager.Language.Label.PreToPostVerifyOtpHeaderText, PreToPostMsisdn);
        }

        public RelayCommand ResendPinCommand { get; private set; }
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(async () =>
            {
                // Reset to false so that a later true counts as a real change under MvvmLight's
                // Set.
                IsToCleanPin = false;
                IsLoading = true;
                await ResendOTPWithMsisdn(PreToPostMsisdn);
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
                    // Both pre-to-post flags are cleared before leaving, so a later plan flow does
                    // not start in pre-to-post mode.
                    ASPlanDataManager.Instance.IsPreToPostFlow = false;
                    ASPlanDataManager.Instance.IsFromCVMOffersPreToPost = false;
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

        protected override void OTPValidationSuccess()
        {
            // Loading is switched off before navigating to checkout.
            IsLoading = false;
            NavigateTo("ASPlanCheckoutView", NavigationStackMode.NORMAL);
        }

        protected override void OTPValidationFailed()
        {

        }
    }


}
