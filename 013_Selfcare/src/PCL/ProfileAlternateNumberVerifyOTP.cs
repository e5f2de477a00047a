/*
 * Verifies a PIN sent to a new alternate contact number and, once it is accepted, submits the
 * change. ChangeUSSDContactNumberRequest has to be set before PIN entry or resend, since both read
 * its newUSSDContactNumber. A full PIN starts validation, and the success override sends the
 * update and opens either the generic success screen or an error popup.
 */
using System;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikCore.Managers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class ProfileAlternateNumberVerifyOTP : BaseVerifyOTPViewModel
    {
        public ProfileAlternateNumberVerifyOTP()
        {
            BackImage = PclImages.Close_Icon;
            ResendPinCommand = CreateResendPinCommand();
            GoHomeButtonCommand = CreateGoHomeButtonCommand();
        }

        protected ChangeUSSDContactNumberRequest _changeUSSDContactNumberRequest;
        public ChangeUSSDContactNumberRequest ChangeUSSDContactNumberRequest
        {
            get => _changeUSSDContactNumberRequest;
            set => Set(() => ChangeUSSDContactNumberRequest, ref _changeUSSDContactNumberRequest, value);
        }

        private string _pinText;
        public string PinText
        {
            get => _pinText;
            set
            {
                Set(() => PinText, ref _pinText, value);
                // When the length reaches NumberOfPinDigits, validation starts without being
                // awaited and the field is cleared; the nested assignment re-enters this setter
                // with an empty string, whose length 0 does not match a positive digit count.
                if (this.PinText.Length == this.NumberOfPinDigits)
                {
                    ValidateOTPWithMsisdnAsync(ChangeUSSDContactNumberRequest.newUSSDContactNumber, this.PinText);
                    IsToCleanPin = true;
                    PinText = string.Empty;
                }
            }
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }

        private void LoadLabels()
        {
            // With no request set, ?. passes null and string.Format fills the placeholder with an
            // empty string.
            HeaderDescLabel = string.Format(_languageManager.Language.Label.AlternateNumberVerifyOtpHeaderText, this.ChangeUSSDContactNumberRequest?.newUSSDContactNumber);
        }

        public RelayCommand GoHomeButtonCommand { get; private set; }

        private RelayCommand CreateGoHomeButtonCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    ASPlanDataManager.Instance.IsPreToPostFlow = false;
                    // Active, logged-in users get a navigation message naming HomeView; everyone
                    // else gets the GoToHome message.
                    if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser)
                    {
                        Messenger.Default.Send<string>("HomeView", "NativeOrMvvmNavigation");
                    }
                    else
                    {
                        Messenger.Default.Send<string>("GoToHome", "GoToHome");
                    }
                }
                catch (Exception ex)
                {
                }

            }, false);
        }

        public RelayCommand ResendPinCommand { get; private set; }

        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(async () =>
            {
                // Cleared first so the resend does not also wipe the PIN field.
                IsToCleanPin = false;
                IsLoading = true;

                await this.ResendOTPWithMsisdn(ChangeUSSDContactNumberRequest.newUSSDContactNumber);

                IsLoading = false;
            }, false);
        }

        protected override void OTPValidationFailed()
        {
        }

        protected override async void OTPValidationSuccess()
        {

            // Success needs both a successful call and a true result; either failing shows the
            // response's error message.
            Matrixx20Response<bool> response = await Matrixx20UserManager.Instance.UpdateAlternatePhoneNumber(ChangeUSSDContactNumberRequest);
            if (response.HasSuccess && response.Result)
            {
                IsLoading = false;
                // The success screen is keyed by "CHANGEUSSDNUMBER" and "SUCCESS"; the other eight
                // arguments are empty.
                GenericSuccessDataManager genericSuccessDataManager = new GenericSuccessDataManager("CHANGEUSSDNUMBER", "SUCCESS", "", "", "", "", "", "", "", "");

                this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", genericSuccessDataManager, NavigationStackMode.NORMAL);
            }
            else
            {
                IsLoading = false;
                ShowGenericErrorPopup(response.ErrorMessage);
            }
        }
    }
}
