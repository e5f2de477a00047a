/*
 * View model for checking the one-time code sent to the onboarding contact email, built on
 * BaseVerifyOTPViewModel. The header names the email address held by OnBoardingDataManager and is
 * rebuilt on every load. The resend command clears the entered PIN and asks for a new code. When
 * validation succeeds, the view removes itself from the navigation stack and runs CallBackCommand,
 * which the caller must set beforehand.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using System.Threading.Tasks;
using System;

using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.Utils;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;

namespace Selfcare.PCL
{
    public class OBVerifyEmailOTPViewModel : BaseVerifyOTPViewModel
    {

        #region Constructor

        /// <summary>
        /// Default Contructor
        /// </summary>
        public OBVerifyEmailOTPViewModel() : base()
        {
            // Labels are loaded here and again in LoadDataAsync, since the contact email can
            // change after construction.
            BackImage = PclImages.Close_Icon;
            ResendPinCommand = CreateResendPinCommand();
            LoadLabels();
        }

        #endregion

        #region getters $ setters

        /// <summary>
        /// Command getter and Setter
        /// </summary>
        public RelayCommand CallBackCommand { get; set; }

        protected string _emailUnavailable;
        public string EmailUnavailable
        {
            get { return _emailUnavailable; }
            set { Set(() => EmailUnavailable, ref _emailUnavailable, value); }
        }

        protected string _changeButtonText;
        public string ChangeButtonText
        {
            get { return _changeButtonText; }
            set { Set(() => ChangeButtonText, ref _changeButtonText, value); }
        }

        #endregion

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
            // Tells the base class that this code belongs to email verification.
            IsToVerifyEmailOTP = true;
        }

        public static class OBVerifyEmailOTPViewModelMessengerKeys
        {
            /// <summary>
            /// Messenger key constant for navigating to the onboarding checkout page.
            /// </summary>
            public const string NavigateToOBCheckoutPage = "NavigateToOBCheckoutPage";

        }

        private void LoadLabels()
        {
            EmailUnavailable = "";
            // Inserts the contact email into the localized "enter OTP code" text.
            HeaderDescLabel = string.Format(_languageManager.Language.Label.SimEnterOtpCode, OnBoardingDataManager.Instance.OBContactEmail);
            ChangeButtonText = "";
        }

        #region Commands Section

        ///ResendPinCommand getter and setter
        public RelayCommand ResendPinCommand { get; private set; }

        /// <summary>
        /// ResendPinCommand Created
        /// </summary>
        /// <returns></returns>
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(async () =>
            {
                // IsToCleanPin clears the PIN already entered before a new code is requested.
                IsToCleanPin = true;
                IsLoading = true;
                ResendEmailOTP();
                IsLoading = false;
            },false);
        }

        /// <summary>
        /// OTP Validation success
        /// </summary>
        protected override void OTPValidationSuccess()
        {
            try
            {
                    // When OPERATIVE_SYSTEM is 0, the stack change and the callback run through
                    // RunOnMainThread; for other values they run directly on the current thread.
                    if (Globals.OPERATIVE_SYSTEM == 0)
                    {
                        RunOnMainThread(() =>
                        {
                            _navigationService.RemoveViewFromStack("OBVerifyEmailOTPView");
                            // The view is removed before the callback runs, so any navigation the
                            // callback starts does not leave this page in the stack.
                            CallBackCommand.Execute(null);
                        });

                    }
                    else
                    {
                        _navigationService.RemoveViewFromStack("OBVerifyEmailOTPView");
                        CallBackCommand.Execute(null);
                    }
            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// OTP Validation failed
        /// </summary>
        protected override void OTPValidationFailed()
        {
        }

        #endregion

    }
}
