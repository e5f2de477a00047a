/*
 * Lists the user's saved payment tokens and deletes them through Matrixx20PlanManager.
 * GetSavedCardsAsync and DeleteSavedCardAsync set IsLoading around the protected workers that make
 * the calls. The result of a delete is not applied to the list here; the whole response is
 * broadcast on the messenger, and the view decides what to do. LoadDataAsync refetches the list
 * only when the public isDeleteCard flag has been set by the caller. A RequestError from either
 * call opens a retry dialog whose close action is BackCommand.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.EntityManager;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Models;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ManageSavedCardsViewModel: BaseSideMenuViewModel
    {

        /// <summary>
        /// Gates LoadDataAsync. When this is false, a load sets only the title and the analytics
        /// event: the list is not cleared, the base load is skipped and no fetch is made.
        /// </summary>
        public bool isDeleteCard = false;
        public bool isApplePayAvailable = false;

        public static class MessengerKeys
        {
            public const string DeleteSavedCardSuccess = "DeleteSavedCardSuccess";

        }

        public RelayCommand SubscribeCommand { get; private set; }

        private bool _isListEmpty;

        public ManageSavedCardsViewModel()
        {
            IsToHideBackButton = true;
            // Colours are passed as hex strings; the title uses the red value set below.
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            // Built in the constructor because GetSavedCards and DeleteSavedCard pass it as the
            // close action of their error dialogs.
            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#ED1C24";
            SavedCardsList = new FastObservableCollection<PaymentTokenData>();
            SubscribeCommand = CreateSubscribeCommand();
            ISListEmpty = false;
            IsToHideBackButton = true;
        }

        public override async Task LoadDataAsync()
        {
            TitleView = _languageManager.Language.Title.ManageSavedCardsTitle;
            // The null-conditional call means analytics is skipped when no CleverTap service is
            // present.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.PAYMENT_CARDS);
            if (isDeleteCard)
            {
                // The list is cleared first because GetSavedCards leaves it untouched when the
                // result is empty or the call fails. Without this step, the old cards would stay
                // on screen.
                SavedCardsList.ClearAll();
                await base.LoadDataAsync();
                await GetSavedCardsAsync();
            }
        }
        public async Task GetSavedCardsAsync()
        {
            IsLoading = true;
            await GetSavedCards();
            IsLoading = false;
        }

        protected async Task GetSavedCards()
        {
            try
            {
               
                // The boolean argument is passed as given; its meaning depends on the plan
                // manager.
                Matrixx20Response<System.Collections.Generic.List<PaymentTokenData>> response =
                    await Matrixx20PlanManager.Instance.GetSavedCardsList(false);
                if (response.HasSuccess)
                {
                    // For example, a successful response with 3 tokens replaces the list and
                    // clears the empty flag. A successful response with 0 tokens sets ISListEmpty
                    // and leaves the collection as it was.
                    if (response.Result.Count > 0)
                    {
                        ISListEmpty = false;
                        // Reset replaces the whole contents in one operation instead of adding the
                        // cards one by one.
                        SavedCardsList.Reset(response.Result);

                    }
                    else
                    {
                        ISListEmpty = true;
                    }
                }
                else
                {
                    // A response without success is treated the same as an empty list, so the view
                    // shows its empty state rather than an error.
                    ISListEmpty = true;
                }
            }
            catch(RequestError error)
            {
                // Only RequestError is caught here. The dialog offers retry or closing, and
                // closing runs BackCommand.
                ShowRetryMessageWithCloseCommand(error.Message, BackCommand);
            }
        }

        public async Task DeleteSavedCardAsync(PaymentTokenData paymentTokenData)
        {
            IsLoading = true;
            await DeleteSavedCard(paymentTokenData);
            IsLoading = false;
        }

        protected async Task DeleteSavedCard(PaymentTokenData paymentTokenData)
        {
            try
            {
                Matrixx20Response<DeleteSavedCardResponse> response =
                    await Matrixx20PlanManager.Instance.DeleteSavedCard(paymentTokenData);
                if (response.HasSuccess)
                {
                   
                    // The success event carries the card type and the server's message from the
                    // result.
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DELETE_SAVED_CARDS, paymentTokenData.cardTypeField, 0, CleverTapConstants.SuccessName.SUCCESS, response.Result.message, "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DELETE_SAVED_CARDS, paymentTokenData.cardTypeField, 0, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, "");
                }
                // This is sent for both success and failure, despite the token name, so receivers
                // must check HasSuccess on the response. Nothing is sent when a RequestError is
                // thrown.
                Messenger.Default.Send(response,MessengerKeys.DeleteSavedCardSuccess);
            }
            catch (RequestError error)
            {

                // A thrown RequestError is logged as a failure with the exception message before
                // the retry dialog is shown.
                _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DELETE_SAVED_CARDS, paymentTokenData.cardTypeField, 0, CleverTapConstants.FailureName.FAILURE, error.Message, "");

                ShowRetryMessageWithCloseCommand(error.Message, BackCommand);
            }
        }

        public async Task DoNavigation()
        {

        }

        public FastObservableCollection<PaymentTokenData> SavedCardsList { get; set; }


        /// <summary>
        /// Starts false from the constructor and is updated only by GetSavedCards.
        /// </summary>
        public bool ISListEmpty
        {
            get => _isListEmpty;
            set => Set(() => ISListEmpty, ref _isListEmpty, value);
        }

        public void ShowAlertForSubscribePromotion(PaymentTokenData tokenData)
        {
        }

        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {

                // The global banner-navigation flag is cleared before leaving, so the previous
                // page does not act on it.
                Selfcare.Utils.Globals.NSBannerNavigation = false;

                _navigationService.GoBack();

            });
        }
        
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand( async() =>
            {
            });
        }

    }
}
