/*
 * Checks a one-time PIN entered to redeem a loyalty offer, identified by OfferID and CardNumber.
 * Once the typed PIN reaches the base class's digit count, it is sent automatically with the offer
 * and card. The outcome is broadcast through the MVVM Light messenger under the NojoomSuccess
 * token: a congratulations message on success, or the server's error text on failure. The commands
 * resend the PIN to the active user's selected number, or return home by a route that depends on
 * login state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;
using System;
using System.Threading.Tasks;
using Matrixx20OnBoardingManager = Selfcare.PCL.CymevikData.Matrixx20.Managers.Matrixx20OnBoardingManager;
using Selfcare.PCL.CymevikData;
using Selfcare.DAL.Models;

namespace Selfcare.PCL
{
    public class NojoomVerifyOTPViewModel : BaseVerifyOTPViewModel
    {
        /// <summary>
        /// Messenger token under which both success and failure results are sent.
        /// </summary>
        public const string NojoomSuccess = "NojoomSuccess";

        private int _offerID;

        public int OfferID
        {
            get => _offerID;
            set
            {
                Set(() => OfferID, ref _offerID, value);
            }
        }
        private string _cardNumber;

        public string CardNumber
        {
            get => _cardNumber;
            set
            {
                Set(() => CardNumber, ref _cardNumber, value);
            }
        }

        private string _pinText;



        public NojoomVerifyOTPViewModel()
        {
            BackImage = Resources.PclImages.Close_Icon;
            ResendPinCommand = CreateResendPinCommand();
            GoHomeButtonCommand = CreateGoHomeButtonCommand();
            LoadLabels();
        }


        /// <summary>
        /// Reaching the full digit count starts validation and then empties the field, so the next
        /// PIN starts from scratch. The validation call evaluates its arguments before its first
        /// await yields, so it still reads the complete PIN before the reset to empty. The reset
        /// re-enters this setter with length 0, which does not trigger validation again.
        /// </summary>
        public string PinText
        {
            get => _pinText;
            set
            {
                Set(() => PinText, ref _pinText, value);
                if (PinText.Length == NumberOfPinDigits)
                {
                    ValidateNojoomOTPWithMsisdnAsync();
                    IsToCleanPin = true;
                    PinText = string.Empty;
                }

            }
        }

        /// <summary>
        /// Sends a DismissKeyboard message first. A failed response is not routed to
        /// OTPValidationFailed; it sends a message built from the error text and "FAILED" under the
        /// same NojoomSuccess token.
        /// </summary>
        protected async void ValidateNojoomOTPWithMsisdnAsync()
        {
            Messenger.Default.Send("Dismiss", "DismissKeyboard");

            IsLoading = true;
            IsToCleanPin = false;

            Matrixx20Response<UseOfferResponse> response = await LoyaltyProgramManager.UseOfferWithOtp(_offerID, _cardNumber, _pinText);

            OTPSentText = "";

            if (response.HasSuccess)
            {
                OTPValidationSuccess();
                IsLoading = false;
            }
            else
            {
                GenericSuccessDataManager message = new GenericSuccessDataManager(response.ErrorMessage, "FAILED", "", "", "", "", "", "", "", "");
                Messenger.Default.Send(message, NojoomSuccess);
                IsLoading = false;
            }
        }



        /// <summary>
        /// Labels load here as well as in the constructor, so they are set again on every load.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();

        }
        private void LoadLabels()
        {
            HeaderDescLabel = string.Format(_languageManager.Language.Label.EnterOtpCode);
        }



        /// <summary>
        ///  Resend PIN button command.
        /// </summary>
        public RelayCommand ResendPinCommand { get; private set; }
        /// <summary>
        /// Resends to the msisdn of the active user's selected number. Clearing IsToCleanPin first
        /// lets a later completed PIN set it to true again.
        /// </summary>
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(async () =>
            {
                IsToCleanPin = false;

                IsLoading = true;
                await ResendOTPWithMsisdn(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                IsLoading = false;

            });
        }

        /// <summary>
        /// Gets the GoHomeButtonCommand.
        /// </summary>
        public RelayCommand GoHomeButtonCommand { get; private set; }
        /// <summary>
        /// Ends the pre-to-post flow. An active, not-logged-out user is sent to HomeView through
        /// the navigation message; any other state sends GoToHome. Exceptions are swallowed.
        /// </summary>
        private RelayCommand CreateGoHomeButtonCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    CymevikCore.Managers.ASPlanDataManager.Instance.IsPreToPostFlow = false;

                    if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser)
                    {
                        Messenger.Default.Send("HomeView", "NativeOrMvvmNavigation");
                    }
                    else
                    {
                        Messenger.Default.Send("GoToHome", "GoToHome");
                    }

                }
                catch (Exception e)
                {
                }
            });
        }

        /// <summary>
        /// Builds the success payload from the language labels; the null-conditional access yields
        /// null texts if no language manager is set.
        /// </summary>
        protected override void OTPValidationSuccess()
        {
            GenericSuccessDataManager message = new GenericSuccessDataManager(_languageManager?.Language.Label.ShukranCongratulationstext,
                   _languageManager?.Language.Label.Congratulations, "", "", "",
                   "", "", "", "", "");
            //called in a case when OTP is valid
            Messenger.Default.Send(message, NojoomSuccess);
        }

        protected override void OTPValidationFailed()
        {
        }
    }
}
