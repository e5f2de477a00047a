/*
 * Shows the user's saved payment cards in a bottom sheet, lets one be chosen and pays Amount with
 * it. LoadDataAsync clears the list, runs the base load, then fetches cards from
 * Matrixx20PlanManager. SelectCard stores the chosen card's id, which BeginPaymentCommand hands to
 * the base card-payment routine along with Amount. When the payment succeeds, an OTP is requested
 * for the gift-card subscription in VASService, and the user goes to GiftCardVerifyOTP. When it
 * fails, a generic result screen replaces the whole navigation stack.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL {
    public class ASSavedCardBottomSheetViewModel : BasePaymentViewModel {

        /// <summary>
        /// Must be set before a payment succeeds, because the success handler reads its id; a null
        /// value throws NullReferenceException there, which the RequestError catch does not handle.
        /// </summary>
        protected VASServices _VASService;

        public VASServices VASService {
            get {
                return _VASService;
            }
            set {
                Set (() => VASService, ref _VASService, value);
            }
        }

        /// <summary>
        /// Holds the idField of the chosen card and starts empty, so BeginPaymentCommand sends an
        /// empty id if SelectCard was never called.
        /// </summary>
        private string _selectedPaymentTokenData;
        public string SelectedPaymentTokenData {
            get {
                return _selectedPaymentTokenData;
            }
            set {
                Set (() => SelectedPaymentTokenData, ref _selectedPaymentTokenData, value);
            }
        }


        public FastObservableCollection<PaymentTokenData> SavedCardsList { get; set; }

        private double _amount;
        public double Amount {
            get {
                return _amount;
            }
            set {
                Set (() => Amount, ref _amount, value);
            }
        }

        public ASSavedCardBottomSheetViewModel () {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";

            // Created once; later loads refill this same instance through Reset, so views bound to
            // it keep working.
            SavedCardsList = new FastObservableCollection<PaymentTokenData> ();
            SelectedPaymentTokenData = string.Empty;
            IsToHideBackButton = true;
            BeginPaymentCommand = CreateBeginPaymentCommand ();
            GoCancelCommand = CreateGoToCancelCommand ();
        }

        public override async Task LoadDataAsync () {
            // Cleared first so that cards from an earlier load do not remain when the new fetch
            // fails or returns nothing.
            SavedCardsList.ClearAll ();
            await base.LoadDataAsync ();
            await GetSavedCardsAsync ();
        }

        public async Task GetSavedCardsAsync () {
            IsLoading = true;


            await GetSavedCards ();

            IsLoading = false;
        }

        protected async Task GetSavedCards () {
            try {
                var savedCardsListResult = await Matrixx20PlanManager.Instance.GetSavedCardsList (GeneralUtils.SupportApplePay);

                // A failed result that throws no exception leaves the list empty and shows no
                // message.
                if (savedCardsListResult.HasSuccess) {
                    if (savedCardsListResult.Result.Count > 0) {
                        SavedCardsList.Reset (savedCardsListResult.Result);
                    }
                }
            } catch (RequestError ex) {
                // The dialog's OK button runs GoCancelCommand, which only dismisses the dialog.
                _userDialogs.ShowGenericConfirmationDialog ("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);

                return;
            }
        }

        public void SelectCard (PaymentTokenData paymentTokenData) {
            SelectedPaymentTokenData = paymentTokenData.idField;
        }

        protected async Task GenerateOTPForGiftCardSubscription (VASServices VASService) {
            try {
                var generateOTPfoGiftCardResult = await Matrixx20PlanManager.Instance.GenerateOTPForGiftCardSubscription (VASService.id.ToString ());


                // A null Result or a false success flag both count as failure.
                if (generateOTPfoGiftCardResult != null && (generateOTPfoGiftCardResult.Result?.success ?? false)) {
                    // The same service object is passed on so the OTP screen knows which
                    // subscription to verify.
                    NavigateTo ("GiftCardVerifyOTP", VASService);
                } else {
                    _userDialogs.ShowGenericConfirmationDialog ("header_image", generateOTPfoGiftCardResult.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                }
            } catch (RequestError ex) {
                _userDialogs.ShowGenericConfirmationDialog ("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);

                return;
            }
        }

        public RelayCommand GoCancelCommand { get; private set; }

        private RelayCommand CreateGoToCancelCommand () {
            return new RelayCommand (() => {
                _userDialogs.DismissOGGenericDialog ();
            });
        }

        /// <summary>
        /// The OTP request runs after the payment, and IsLoading is true while it is in progress.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler (int transactionId) {
            IsLoading = true;

            await GenerateOTPForGiftCardSubscription (VASService);

            IsLoading = false;
        }

        protected override void PaymentFailedHandler () {
            RunOnMainThread (new Action (() => {
                // The first two values describe a failed recharge payment, and the remaining
                // fields are left empty.
                GenericSuccessDataManager genericSuccessDataManager = new GenericSuccessDataManager ("RECHARGE_PAYMENT", "FAILED", "", "", "", "", "", "", "", "");
                NavigateTo ("GenericSuccessView", genericSuccessDataManager, NavigationStackMode.CLEAR_STACK);
            }));
        }

        public RelayCommand BeginPaymentCommand { get; private set; }

        private RelayCommand CreateBeginPaymentCommand () {
            return new RelayCommand (async () => {
                // Amount and SelectedPaymentTokenData are read each time the command runs, not
                // when it is created.
                await StartPaymentForCreditAndDebitCard (Amount, SelectedPaymentTokenData);
            });
        }
    }
}
