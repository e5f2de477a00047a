/*
 * Lists the entertainment value-added services and subscribes the user to them. LoadDataAsync
 * fetches the ENTERTAINMENT offers, sorts them with the highest orderNumber first and fills
 * VASServicesList, or shows a retry dialog on failure. Subscribing and the prepaid-number lookup
 * send their raw response through the MVVM Light Messenger, so a page that registers for the
 * matching key decides what to show. Screen views and subscription outcomes are logged to
 * CleverTap when that service is present.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;
using PropertyChanged;
using Selfcare.PCL.Models;
using Selfcare.PCL.ViewModels.Base;
using System.Linq;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    [AddINotifyPropertyChangedInterface]

    public class VASEntertainmentViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger tokens that listeners must register with. The gift-card view model defines the
        /// same string values, so a listener registered on one of these keys receives messages from
        /// both view models.
        /// </summary>
        public static class MessengerKeys
        {
            public const string VasSubscriptionUnsubscriptionSuccess = "VasSubscriptionUnsubscriptionSuccess";
            public const string VasGetNumberDetailsSuccess = "VasGetNumberDetailsSuccess";
        }

        /// <summary>
        /// When true, the service fetch passes Globals.OPLUS_GIFT instead of null, so it must be
        /// set before LoadDataAsync runs. SubscribeToVasServices does not read it; its parameter of
        /// the same name hides it.
        /// </summary>
        public bool shahryClaimFlow = false;

        string _vasServicesHeaderLabel = string.Empty;
        public GetVASOfferResponse VASOffersList { get; set; }
        protected FastObservableCollection<VASServices> _vasServicesList;
        public FastObservableCollection<VASServices> VASServicesList { get => _vasServicesList; set => Set(() => VASServicesList, ref _vasServicesList, value); }

        public string VASServicesHeaderLabel { get { return _vasServicesHeaderLabel; } set { Set(() => VASServicesHeaderLabel, ref _vasServicesHeaderLabel, value); } }

        
        public bool isEntertainmentDetailsScreen = false;


        public VASEntertainmentViewModel()
        {
            // Field initializers run before this body, so the flag is still false here and the
            // block runs on every construction.
            if (isEntertainmentDetailsScreen == false)
            {
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                BackCommand = CreateGoToBackPageCommand();
                TitleViewColor = "#ED1C24";
                SubscribeCommand = CreateSubscribeCommand();


                VASServicesList = new FastObservableCollection<VASServices>();
                // LoadLabels is virtual, so a subclass override runs here before that subclass's
                // own constructor body has run.
                LoadLabels();
            }
        }

        public override async Task LoadDataAsync()
        {

            // Setting the flag to true after construction turns loading into a no-op.
            if(isEntertainmentDetailsScreen == false)
            {
                // The null-conditional skips logging when no CleverTap service is set, but the
                // load still continues.
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.ENTERTAINMEMENT);
                await base.LoadDataAsync();
                IsLoading = true;
                await GetVasServicesAsync();
                IsLoading = false;
            }
          
        }




        public async Task DoNavigation()
        {
         
        }




        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
         
        }

        RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                // The banner flag is cleared before leaving the page, so the next screen does not
                // see it set.
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }

        public RelayCommand SubscribeCommand { get; private set; }
        RelayCommand CreateSubscribeCommand()
        {
           
            return new RelayCommand(async () =>
            {
               

            });
        }

        public virtual void LoadLabels()
        {
            VASServicesHeaderLabel = _languageManager.Language.Label.VasEntertainmentLabel;

            TitleView = _languageManager.Language.Title.VasEntertainmentTitle;

        }

        /// <summary>
        /// Shows the busy state around the request. The RequestError failures are handled inside
        /// the awaited call, so the indicator is cleared after them as well.
        /// </summary>
        public async Task SubscribeToVasServices(VASServices VASService, bool shahryClaimFlow = false)
        {
            IsLoading = true;
            await VASSubscribeUnSubscribeAsync(VASService, shahryClaimFlow);
            IsLoading = false;
        }


        public async Task GetPrepaidNumberDetails()
        {
            IsLoading = true;
            await GetPrepaidNumberDetailsAsync();
            IsLoading = false;
        }
        protected async Task GetPrepaidNumberDetailsAsync()
        {
            try
            {
                Matrixx20Response<VerifyPrepaidNumberDetails> response = await Matrixx20PlanManager.Instance.GetPrepaidNumberDetails();
                // Both branches send the same response on the same key, so the receiver must check
                // HasSuccess itself to tell success from failure.
                if (response.HasSuccess)
                {
                    Messenger.Default.Send(response, MessengerKeys.VasGetNumberDetailsSuccess);
                }
                else
                {
                    Messenger.Default.Send(response, MessengerKeys.VasGetNumberDetailsSuccess);
                }
            }
            catch (RequestError ex)
            {
                ShowRetryMessageWithCloseCommand(ex.Message, BackCommand);
            }
        }
        protected async Task VASSubscribeUnSubscribeAsync(VASServices VASService, bool shahryClaimFlow = false)
        {
            try
            {
                // This event is pushed on every attempt, before the request is made.
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.VAS_ENTERTAINMEMENT_SUCCESS);
                double price = 0;
                Matrixx20Response<SubscribeSpecialOfferResponse> response = await Matrixx20PlanManager.Instance.SubscribeToVasServices(VASService.api, VASService.id.ToString(), shahryClaimFlow);
                // The price string is only used for the analytics call. If it does not parse,
                // TryParse leaves 0, so "abc" gives 0 and "9.99" gives 9.99 under the current
                // culture.
                double.TryParse(VASService.price, out price);
                if (response.HasSuccess)
                {

                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.ENTERTAINMENT,VASService.name, price, CleverTapConstants.SuccessName.SUCCESS, "", "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.ENTERTAINMENT,VASService.name,price, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, "");
                }
                // The response is sent whatever its outcome, and the receiver reads HasSuccess. A
                // thrown RequestError skips this send and shows the retry dialog instead.
                Messenger.Default.Send(response, MessengerKeys.VasSubscriptionUnsubscriptionSuccess);
            }
            catch (RequestError ex)
            {
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.FailureName.VAS_ENTERTAINMEMENT_FAILURE);
                ShowRetryMessageWithCloseCommand(ex.Message, BackCommand);
            }
        }
        protected async Task GetVasServicesAsync()
        {
            try
            {
                Matrixx20Response<GetVASOfferResponse> response;

                if (shahryClaimFlow)
                {
                    // The same category is requested in both branches; only the second argument
                    // changes with the claim flow.
                    response = await Matrixx20PlanManager.Instance.FetchVASServices("ENTERTAINMENT", Globals.OPLUS_GIFT);
                }
                else
                {
                    response = await Matrixx20PlanManager.Instance.FetchVASServices("ENTERTAINMENT", null);
                
                }

                if (response.HasSuccess)
                {
                    VASOffersList = response.Result;
                    if (VASOffersList != null && VASOffersList.vasServices != null)
                        VASOffersList.vasServices = VASOffersList.vasServices.OrderByDescending(y => y.orderNumber).ToList();
                    if(VASOffersList != null && VASOffersList.vasServices != null && VASOffersList.vasServices.Count > 0)
                    {
                        VASServicesList.Reset(VASOffersList.vasServices);
                    }
                    else
                    {
                        // A null result or an empty list clears the collection, so entries from an
                        // earlier load do not stay on screen.
                        VASServicesList.ClearAll();
                    }
                    
                }
                else
                {

                   // The dialog is given BackCommand, so closing it leaves the page.
                   ShowRetryMessageWithCloseCommand(response.ErrorMessage, BackCommand);

                }

            }
            catch (RequestError ex)
            {
                ShowRetryMessageWithCloseCommand(ex.Message, BackCommand);
            }
        }

    }
}
