/*
 * Drives the screen shown after a payment, recharge or activation succeeds or fails, with an
 * optional scratch-card gift. LoadDataAsync copies the SuccessCallbackModel held in the static
 * MessengerKeys.successCallbackModel and uses the selected number's subscription type and the
 * model's flow flags to decide whether the gift card or the gift description panel is shown. It
 * then fills the screen text either from a server success message or from the local language
 * resources. The command handlers post navigation messages through the MvvmLight Messenger,
 * choosing the token from the same flow flags, and use IsBusy as a re-entry guard. The
 * scratch-card command subscribes the gift once the card is scratched.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class RechargeSuccessViewModel : Matrixx20BaseNavigationViewModel
    {
        #region properties

        /// <summary>
        /// Instance copy of the callback model, taken from MessengerKeys in LoadDataAsync; the
        /// commands and SubscribeGift read this copy rather than the static one.
        /// </summary>
        public SuccessCallbackModel successCallbackModel;
        /// <summary>
        /// Static holder shared by every instance of this view model. Nothing in this class writes
        /// successCallbackModel, and LoadDataAsync reads it without a null check, so it must be set
        /// before the screen loads.
        /// </summary>
        public static class MessengerKeys
        {
            public const string RechargeCallbackKey = "RechargeCallbackKey";
            public static SuccessCallbackModel successCallbackModel;
        }

        /// <summary>
        /// Plain auto-property that raises no change notification; the three commands only use it
        /// to ignore a tap while an earlier tap is still being handled.
        /// </summary>
        public bool IsBusy { get; set; }
        protected string _giftDescriptionImage;
        public string GiftDescriptionImage
        {
            get => _giftDescriptionImage;
            set => Set(() => GiftDescriptionImage, ref _giftDescriptionImage, value);
        }

        private RandomRechargeGiftResponse _giftDetails;
        private bool _isCardVisible;
        private bool _isGiftAvailable;
        private bool _isOTTFlow;
        private bool _isGiftDescAvailable;
        private string _mobileNumber;
        protected string _successStatusImageUrl;
        protected string _successStatusImage;
        private string _congratsTextLabel;
        private string _rechargeSuccessTextLabel;
        private string _goToHomeButtonText;
        private string _goToHomeButtonTextSmall;
        private string _earnedScratchCardTextLabel;
        private string _winDataAndLocalMinsTextLabel;
        private string _letsGoButtonText;
        private string _giftDescriptionTextLabel;


        #endregion

        #region constructors
        public RechargeSuccessViewModel()
        {
            LetsGoButtonCommand = CreateLetsGoButtonCommand();
            CloseButtonCommand = CreateCloseButtonCommand();
            GoHomeButtonCommand = CreateGoHomeButtonCommand();
            // GoHomeCommand is built by CreateCloseButtonCommand, so it routes by flow exactly
            // like CloseButtonCommand and not like GoHomeButtonCommand.
            GoHomeCommand = CreateCloseButtonCommand();
            IsToHideBackButton = true;

            // Both images start empty; SuccessStatusImageUrl is later set only from a server
            // response and SuccessStatusImage only by LoadLabels.
            SuccessStatusImageUrl = "";
            SuccessStatusImage = "";
        }

        #endregion

        #region methods

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // The model is copied only after the base load completes, and the flow checks below
            // use this copy.
            successCallbackModel = MessengerKeys.successCallbackModel;
            var user = UserManager.Instance.ActiveUser;

            // Prepaid case: legacy or digital prepaid, or LTE with a PREPAID subscription. The
            // gift card is shown only when the recharge was for the selected number; a gift won on
            // another number only shows the description. Example: selected Msisdn "A", callback
            // Msisdn "B", IsGiftAvailable true gives IsGiftAvailable false and IsGiftDescAvailable
            // true.
            if (UserManager.Instance.HasActiveUser && (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid || (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE && (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID))))
            {
                // Check for Gift and OTT for active user
                IsGiftAvailable = (UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn == successCallbackModel.Msisdn) && successCallbackModel.IsGiftAvailable;
                IsGiftDescAvailable = ((UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn != successCallbackModel.Msisdn) && (successCallbackModel.IsGiftAvailable)) ? true : false;
                IsOTTFlow = successCallbackModel.IsOTTFlow;
            }
            else if (UserManager.Instance.HasActiveUser && successCallbackModel.IsDirectDebitFlow && successCallbackModel.paymentStatus)
            {
                // A direct debit whose paymentStatus is true shows only the description panel;
                // when paymentStatus is false the last branch decides instead.
                IsGiftAvailable = false;
                IsGiftDescAvailable = true;
            }
            else
            {
                IsGiftAvailable = false;
                // Any other user gets the same other-number rule as above, but never the gift card
                // itself; with no active user both flags are false.
                IsGiftDescAvailable = UserManager.Instance.HasActiveUser && (UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn != successCallbackModel.Msisdn) && successCallbackModel.IsGiftAvailable;
            }

            // These two checks run after the branch above, so a successful 5G or fiber result
            // overrides whatever it decided and shows only the description.
            if (UserManager.Instance.HasActiveUser && successCallbackModel.Is5GFlow && successCallbackModel.IsSuccess)
            {
                IsGiftAvailable = false;
                IsGiftDescAvailable = true;
                
            }

            // Unlike the 5G check, this does not need an active user. It also dereferences the
            // model on every path.
            if(successCallbackModel.IsFiberFlow && successCallbackModel.IsSuccess)
            {
                IsGiftAvailable = false;
                IsGiftDescAvailable = true;
            }

            // Chooses where the text comes from. A postpaid or digital postpaid user, not in the
            // fiber flow, gets a server message through GetMessage; every other case uses the
            // local resources in LoadLabels. Only one of the two runs, so on the server path the
            // resource labels, such as LetsGoButtonText and GiftDescriptionImage, are not filled
            // here.
            if (UserManager.Instance.HasActiveUser && !successCallbackModel.IsFiberFlow)
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    // The server message is skipped for quick payments, for business users and
                    // when the model's Mode has the same integer value as
                    // AddOnType.RomaingActivation. Mode is cast to int, so only the numeric values
                    // are compared.
                    if (!successCallbackModel.IsQuickPaymentFlow && !UserManager.Instance.ActiveUser.IsBusinessUser && (int)successCallbackModel.Mode != (int)Selfcare.BL.Enum.AddOnType.RomaingActivation)
                    {
                        await GetMessage();
                    }
                    else
                    {
                        LoadLabels();
                    }
                }
                else
                {
                    LoadLabels();
                }
            }
            else
            {
                LoadLabels();
            }
        }

        /// <summary>
        /// Sets IsLoading around the request so the view can show its progress state.
        /// </summary>
        public async Task GetMessage()
        {
            IsLoading = true;
            await GetGenericMessage();
            IsLoading = false;
        }
        protected async Task GetGenericMessage()
        {
            try
            {
                Matrixx20Response<SuccessScreenDetailsResponse> response;
                string succMsg = "";
                // The status string sent to the server is "SUCCESS" or "FAILED", taken from the
                // callback model's IsSuccess.
                if (successCallbackModel.IsSuccess)
                {
                    succMsg = "SUCCESS";
                }
                else
                {
                    succMsg = "FAILED";
                }
                // The request carries the screen name, the status and the plan name of
                // ASPlanDataManager's selected subscription; every other argument is an empty
                // string.
                var genericPlanDataManager = new GenericSuccessDataManager("MainScreen", succMsg, ASPlanDataManager.Instance.SelectedSubscription.Plan.PlanName, "", "", "", "", "", "", "");
                response = await Matrixx20PlanManager.Instance.GetSuccessMessage(genericPlanDataManager);

                // When HasSuccess is false, no label or flag is changed here.
                if (response.HasSuccess)
                {
                    // Whether the description panel shows now depends only on the server footer:
                    // it is visible when footerText is neither null nor empty. This replaces the
                    // value set in LoadDataAsync.
                    IsGiftDescAvailable = response.Result.footerText != null && response.Result.footerText != "";
                    CongratsTextLabel = response.Result.headerText;
                    RechargeSuccessTextLabel = GoToHomeButtonText = response.Result.bodyText;
                    GiftDescriptionTextLabel = response.Result.footerText;
                    GoToHomeButtonText = response.Result.buttonLabel;
                    // The server gives an image URL, whereas LoadLabels sets SuccessStatusImage by
                    // name.
                    SuccessStatusImageUrl = response.Result.imageURL;
                }
            }
            catch (RequestError requestError)
            {
                // Only RequestError is caught. It shows a retry message whose close action runs
                // BackCommand.
                ShowRetryMessageWithCloseCommand(requestError.Message, BackCommand);
            }
        }

        /// <summary>
        /// Fills the labels from the callback model and the language resources. The gift
        /// description text is chosen by flow, in order: direct debit, 5G, then fiber, then default.
        /// </summary>
        private void LoadLabels()
        {
            // A null Title or Description becomes an empty string, so the labels are never null on
            // this path.
            CongratsTextLabel = successCallbackModel.Title ?? "";
            RechargeSuccessTextLabel = successCallbackModel.Description ?? "";
            GoToHomeButtonText = _languageManager.Language.BtnLabel.GoToHomeButtonText;
            GoToHomeButtonTextSmall = _languageManager.Language.BtnLabel.GoToHomeButtonTextSmall;
            EarnedScratchCardTextLabel = _languageManager.Language.Label.EarnedScratchCardTextLabel;
            LetsGoButtonText = _languageManager.Language.BtnLabel.LetsGoButtonText;
            WinDataAndLocalMinsTextLabel = _languageManager.Language.Label.WinDataAndLocalMinsTextLabel;
            // A null ImageName would be stored here; the assignment at the end of this method
            // applies the default image.
            SuccessStatusImage = successCallbackModel.ImageName;

            GiftDescriptionTextLabel = _languageManager.Language.Label.GiftDescriptionLabel;
            // The direct debit text and image set here take precedence over the later branches.
            if (UserManager.Instance.HasActiveUser && successCallbackModel.IsDirectDebitFlow)
            {
                GiftDescriptionImage = Resources.PclImages.RechargeSuccess.DirectDebitSuccessImage;
                GiftDescriptionTextLabel = _languageManager.Language.Label.AutoPaymentMessage;
            }
            else if (UserManager.Instance.HasActiveUser && successCallbackModel.Is5GFlow)
            {
                // The 5G branch checks for an active user, but the fiber branch below does not.
                GiftDescriptionImage = Resources.PclImages.RechargeSuccess.FiveGSuccessImage;
                GiftDescriptionTextLabel = _languageManager.Language.Label.FiveGSMSActivationMsg;
            }
            else if (successCallbackModel.IsFiberFlow)
            {
                // Fiber reuses the 5G success image and only changes the message text.
                GiftDescriptionImage = Resources.PclImages.RechargeSuccess.FiveGSuccessImage;
                GiftDescriptionTextLabel = _languageManager.Language.Label.FiberInternetSMSSuccess;
            }
            else
            {
                GiftDescriptionImage = Resources.PclImages.RechargeSuccess.GiftDescriptionImage;
                GiftDescriptionTextLabel = _languageManager.Language.Label.GiftDescriptionLabel;
            }
            // Final image: for example, a null ImageName gives "ic_success", and "x" stays "x".
            SuccessStatusImage = successCallbackModel.ImageName ?? "ic_success";

        }

        public RandomRechargeGiftResponse GiftDetails
        {
            get => _giftDetails;
            set => Set(() => GiftDetails, ref _giftDetails, value);
        }

        public bool IsCardVisible
        {
            get => _isCardVisible;
            set => Set(() => IsCardVisible, ref _isCardVisible, value);
        }

        public bool IsGiftAvailable
        {
            get => _isGiftAvailable;
            set => Set(() => IsGiftAvailable, ref _isGiftAvailable, value);
        }

        public bool IsOTTFlow
        {
            get => _isOTTFlow;
            set => Set(() => IsOTTFlow, ref _isOTTFlow, value);
        }

        public bool IsGiftDescAvailable
        {
            get => _isGiftDescAvailable;
            set => Set(() => IsGiftDescAvailable, ref _isGiftDescAvailable, value);
        }

        public string MobileNumber
        {
            get => _mobileNumber;
            set => Set(() => MobileNumber, ref _mobileNumber, value);
        }

        public string SuccessStatusImageUrl
        {
            get => _successStatusImageUrl;
            set => Set(() => SuccessStatusImageUrl, ref _successStatusImageUrl, value);
        }
        public string SuccessStatusImage
        {
            get => _successStatusImage;
            set => Set(() => SuccessStatusImage, ref _successStatusImage, value);
        }
        public string CongratsTextLabel
        {
            get => _congratsTextLabel;
            set => Set(() => CongratsTextLabel, ref _congratsTextLabel, value);
        }
        public string RechargeSuccessTextLabel
        {
            get => _rechargeSuccessTextLabel;
            set => Set(() => RechargeSuccessTextLabel, ref _rechargeSuccessTextLabel, value);
        }
        public string GoToHomeButtonText
        {
            get => _goToHomeButtonText;
            set => Set(() => GoToHomeButtonText, ref _goToHomeButtonText, value);
        }
        public string GoToHomeButtonTextSmall
        {
            get => _goToHomeButtonTextSmall;
            set => Set(() => GoToHomeButtonTextSmall, ref _goToHomeButtonTextSmall, value);
        }
        public string EarnedScratchCardTextLabel
        {
            get => _earnedScratchCardTextLabel;
            set => Set(() => EarnedScratchCardTextLabel, ref _earnedScratchCardTextLabel, value);
        }
        public string WinDataAndLocalMinsTextLabel
        {
            get => _winDataAndLocalMinsTextLabel;
            set => Set(() => WinDataAndLocalMinsTextLabel, ref _winDataAndLocalMinsTextLabel, value);
        }
        public string LetsGoButtonText
        {
            get => _letsGoButtonText;
            set => Set(() => LetsGoButtonText, ref _letsGoButtonText, value);
        }
        public string GiftDescriptionTextLabel
        {
            get => _giftDescriptionTextLabel;
            set => Set(() => GiftDescriptionTextLabel, ref _giftDescriptionTextLabel, value);
        }
        /// <summary>
        /// Bound to the button that opens the scratch card for the gift named in the callback
        /// model.
        /// </summary>
        public RelayCommand LetsGoButtonCommand { get; private set; }
        private RelayCommand CreateLetsGoButtonCommand()
        {
            return
                new RelayCommand(() =>
               {
                   // IsBusy is reset in finally as soon as ShowScratchTicketView returns, so the
                   // guard covers only opening the card and not the later callback.
                   if (IsBusy)
                   {
                       return;
                   }

                   IsBusy = true;
                   try
                   {
                       // The card shows the model's GiftType and GiftDisplayDescription. The
                       // delegate runs later with the scratch result, and only a true result goes
                       // on to subscribe.
                       djv.ShowScratchTicketView(successCallbackModel.GiftType, successCallbackModel.GiftDisplayDescription, async delegate (bool result)
                       {

                           if (result)
                           {
                               try
                               {
                                   // Waits four seconds before closing the dialog and subscribing
                                   // the gift. Exceptions inside this delegate are swallowed, so a
                                   // failure here shows nothing.
                                   await Task.Delay(4000);
                                   djv.CloseScratchCardDialog();
                                   await SubscribeGift();
                               }
                               catch (Exception)
                               { }
                           }
                       });
                   }
                   catch (Exception)
                   { }
                   finally
                   {
                       IsBusy = false;
                   }
               });
        }
        public RelayCommand CloseButtonCommand { get; private set; }
        /// <summary>
        /// Clears the card first and then sends exactly one navigation message. For a logged-in
        /// user, the first matching flag wins, in the order quick payment, direct debit, recharge,
        /// invoice, then the home view. A model with both IsQuickPaymentFlow and IsDirectDebitFlow
        /// set only sends "QuickPayment". Without a logged-in user, "GoToHome" is sent.
        /// </summary>
        private RelayCommand CreateCloseButtonCommand()
        {
            return
                new RelayCommand(() =>
                {
                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;
                    try
                    {
                        IsCardVisible = false;
                        if(UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser && successCallbackModel.IsQuickPaymentFlow)
                        {
                            Messenger.Default.Send<string>("QuickPayment", "QuickPayment");
                        }
                        else if(UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser && successCallbackModel.IsDirectDebitFlow)
                        {
                            Messenger.Default.Send<string>("DirectDebit", "DirectDebit");
                            // The direct debit flow also sends the payment status as a bool under
                            // the "DirectDebitUpdateDate" token, right after its navigation
                            // message.
                            Messenger.Default.Send<bool>(successCallbackModel.paymentStatus, "DirectDebitUpdateDate");
                        }
                        else if(UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser && successCallbackModel.IsRechargePaymentFlow)
                        {
                            Messenger.Default.Send<string>("Recharge", "Recharge");
                        }
                        else if(UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser && successCallbackModel.IsInvoicePaymentFlow)
                        {
                            Messenger.Default.Send<string>("Invoice", "Invoice");
                        }
                        else if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser)
                        {
                            Messenger.Default.Send<string>("HomeView", "NativeOrMvvmNavigation");
                        }
                        else
                        {
                            Messenger.Default.Send<string>("GoToHome", "GoToHome");
                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        IsBusy = false;
                    }
                });
        }
        public RelayCommand GoHomeButtonCommand { get; private set; }
        /// <summary>
        /// Unlike the close command, this only tells direct debit apart. Direct debit still goes to
        /// the home view but also sends the payment status; the other flows go straight home or to
        /// "GoToHome".
        /// </summary>
        private RelayCommand CreateGoHomeButtonCommand()
        {
            return
                new RelayCommand(() =>
                {
                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;
                    try
                    {
                        if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser && successCallbackModel.IsDirectDebitFlow)
                        {
                            Messenger.Default.Send<string>("HomeView", "NativeOrMvvmNavigation");
                            Messenger.Default.Send<bool>(successCallbackModel.paymentStatus, "DirectDebitUpdateDate");
                        }
                        else if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser)
                        {
                            Messenger.Default.Send<string>("HomeView", "NativeOrMvvmNavigation");
                        }
                        else
                        {
                            Messenger.Default.Send<string>("GoToHome", "GoToHome");
                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        IsBusy = false;
                    }
                });
        }
        /// <summary>
        /// Hides the card and both gift panels so nothing from the previous result is visible
        /// before the next LoadDataAsync sets them again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            IsGiftAvailable = false;
            IsCardVisible = false;
            IsGiftDescAvailable = false;
        }

        /// <summary>
        /// Subscribes the gift by the callback model's GiftTransactionId and then navigates to the
        /// home view. Navigation happens whenever the call returns without throwing. If it throws,
        /// an error message is shown and the screen stays open.
        /// </summary>
        public async Task SubscribeGift()
        {
            if (successCallbackModel == null)
            {
                return;
            }
            try
            {
                IsLoading = true;
                await AppRechargeGiftsManager.SubscribeRechargeGift(successCallbackModel.GiftTransactionId);
                Messenger.Default.Send<string>("HomeView", "NativeOrMvvmNavigation");
            }
            catch (RequestError requestError)
            {
                ShowErrorMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                ShowErrorMessage(exception.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }


        #endregion
    }
}
