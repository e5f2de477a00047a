/*
 * Drives the OTP entry screen in two flows, chosen by Globals.IsFromESIMFlow. Once the typed PIN
 * reaches the required length, the eSIM flow validates it, and a successful validation moves on to
 * the SIM replacement confirmation view. Outside the eSIM flow, the PIN is passed straight to the
 * order-tracking view. Labels are built both in the constructor and on every load.
 */
using System;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.BL.EntityManager;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using Selfcare.DAL;

namespace Selfcare.PCL
{
    public class EsimVerifyOTPViewModel : BaseVerifyOTPViewModel
    {

        #region Properties
        protected string _emailUnavailable;

        public string EmailUnavailable
        {
            get => _emailUnavailable;
            set =>
                Set(() => EmailUnavailable, ref _emailUnavailable, value);
        }

        protected string _changeButtonText;

        public string ChangeButtonText
        {
            get => _changeButtonText;
            set =>
                    Set(() => ChangeButtonText, ref _changeButtonText, value);
        }

        private string _pinText;

        public string PinText
        {
            get => _pinText; set
            {
                Set(() => PinText, ref _pinText, value);

                // Fires only when the length exactly matches. For example, if NumberOfPinDigits
                // were 6, typing the sixth digit triggers it, and a seventh character would not.
                if (PinText.Length == NumberOfPinDigits)
                {
                    if (Globals.IsFromESIMFlow)
                    {
                        // Called without await, so the setter returns before validation has
                        // finished.
                        ValidateOTPAsync(PinText);
                    }
                    else
                    {
                        NavigateTo("DigitalTrackOrderView", PinText);
                    }
                }
            }
        }

        protected bool _isShowEmailUnavailable;

        public bool IsShowEmailUnavailable

        {
            get => _isShowEmailUnavailable;
            set
            =>
                        Set(() => IsShowEmailUnavailable, ref _isShowEmailUnavailable, value);
        }


        #endregion

        #region Constructors
        public EsimVerifyOTPViewModel()
        {

            this.BackImage = PclImages.Close_Icon;
            ChangeEmailCommand = CreateChangeEmailCommand();
            ResendPinCommand = CreateResendPinCommand();
            LoadLabels();
        }

        #endregion

        #region Overriden Methods

        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // Reloading on every load picks up the current Globals.IsFromESIMFlow, which
            // ESimQRCodeViewModel sets during its own load. It also picks up the email currently
            // held by SimReplacementDataManager.
            LoadLabels();
        }

        private void LoadLabels()
        {
            EmailUnavailable = _languageManager.Language.Label.SimEmailAddressUnAvilable;
            ChangeButtonText = _languageManager.Language.BtnLabel.Change;
            HeaderDescLabel = string.Format(_languageManager.Language.Label.SimEnterOtpCode, SimReplacementDataManager.Instance.email);
            // The email-unavailable section is shown only in the eSIM flow.
            IsShowEmailUnavailable = Globals.IsFromESIMFlow ? true : false;

        }
        #endregion

        public RelayCommand ResendPinCommand { get; private set; }
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(() =>
            {
                // Clears IsToCleanPin before asking for a new OTP. IsLoading is raised and lowered
                // around the ResendOTP call on the same path.
                IsToCleanPin = false;
                IsLoading = true;
                ResendOTP();
                IsLoading = false;
            });
        }

        public RelayCommand ChangeEmailCommand { get; private set; }
        private RelayCommand CreateChangeEmailCommand()
        {
            return new RelayCommand(async () =>
            {
                // Lets the user correct the email address the OTP is sent to by opening the
                // profile editor.
                NativeOrMvvmNavigateTo("EditProfileView");
            });
        }

        /// <summary>
        /// Called when OTP validation succeeds, and moves to the SIM replacement confirmation
        /// screen.
        /// </summary>
        protected override void OTPValidationSuccess()
        {
            NavigateTo("SimReplacementConfirmationView");
        }

        protected override void OTPValidationFailed()
        {
        }
    }
}
