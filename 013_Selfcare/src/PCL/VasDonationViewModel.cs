/*
 * A view model for the donation screen. It loads donation services from the plan manager, sorts
 * them and exposes them as a bindable collection. Subscribe and unsubscribe both go through the
 * manager's SubscribeToDonationServices. Each attempt pushes a success or failure analytics event,
 * then broadcasts the raw response through the MvvmLight Messenger under a key from MessengerKeys.
 * Any RequestError is shown as a retry message whose close action is BackCommand, so BackCommand
 * must exist before any request runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Interfaces;
using Plugin.Settings.Abstractions;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.Extensions;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Models;

namespace Selfcare.PCL
{
    public class VASDonationViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// When true, LoadDataAsync does nothing, so the donation details screen never fetches or
        /// resets the service list.
        /// </summary>
        public bool isDonationDetailsScreen = false;
        /// <summary>
        /// Tokens for Messenger.Default.Send: only recipients registered with the same token
        /// receive the response. The subscribe path sends under
        /// VasSubscriptionUnsubscriptionSuccess and the unsubscribe path under
        /// VasUnsubscriptionSuccess.
        /// </summary>
        public static class MessengerKeys
        {
            public const string VasSubscriptionUnsubscriptionSuccess = "VasSubscriptionUnsubscriptionSuccess";
            public const string VasGetNumberDetailsSuccess = "VasGetNumberDetailsSuccess";
            public const string VasUnsubscriptionSuccess = "VasUnsubscriptionSuccess";
        }

        /// <summary>
        /// Holds the last successful fetch result; GetDonationList replaces its vasServices with
        /// the sorted list.
        /// </summary>
        public GetVASOfferResponse VASOffersList { get; set; }

        /// <summary>
        /// Created once in the constructor and then updated in place by GetDonationList, so
        /// bindings keep the same instance.
        /// </summary>
        protected FastObservableCollection<VASServices> _vasServicesList;
        public FastObservableCollection<VASServices> VASServicesList
        {
            get { return _vasServicesList; }
            set { Set(() => VASServicesList, ref _vasServicesList, value); }
        }

        string _vasServicesHeaderLabel = string.Empty;

        public string VASServicesHeaderLabel
        {
            get => _vasServicesHeaderLabel;
            set => Set(() => VASServicesHeaderLabel, ref _vasServicesHeaderLabel, value);
        }

        string _enterAmountLabel = string.Empty;

        public string EnterAmountLabel
        {
            get => _enterAmountLabel;
            set => Set(() => EnterAmountLabel, ref _enterAmountLabel, value);
        }
        string _amountLimitationLabel = string.Empty;

        public string AmountLimitationLabel
        {
            get => _amountLimitationLabel;
            set => Set(() => AmountLimitationLabel, ref _amountLimitationLabel, value);
        }
        string _frequencyLabel = string.Empty;

        public string FrequencyLabel
        {
            get => _frequencyLabel;
            set => Set(() => FrequencyLabel, ref _frequencyLabel, value);
        }

        string _vasServicesHeaderImage = string.Empty;

        public string VASServicesHeaderImage
        {
            get => _vasServicesHeaderImage;
            set => Set(() => VASServicesHeaderImage, ref _vasServicesHeaderImage, value);
        }

        public VASDonationViewModel()
        {
            // Before LoadLabels runs, the constructor sets colours and the back command and
            // creates the list, so error handlers and bindings never see a null BackCommand or
            // collection.
            VASServicesHeaderImage = PclImages.Entry_Page_Background_Image_EN;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";

            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#ED1C24";
            VASServicesList = new FastObservableCollection<VASServices>();
            LoadLabels();
        }

        /// <summary>
        /// Virtual so a derived screen can supply its own header and title text from the language
        /// manager.
        /// </summary>
        public virtual void LoadLabels()
        {
            VASServicesHeaderLabel = _languageManager.Language.Label.VasDonationLabel;
            TitleView = _languageManager.Language.Title.VasDonationTitle;
        }

        /// <summary>
        /// Creaets the intialization load command to go to back page
        /// </summary>
        /// <returns>The created relay command</returns>
        private GalaSoft.MvvmLight.Command.RelayCommand CreateGoToBackPageCommand()
        {
            // Clears Globals.NSBannerNavigation before navigating back; this also runs when the
            // user closes a retry message.
            return new GalaSoft.MvvmLight.Command.RelayCommand(() =>
            {
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }

        /// <summary>
        /// Takes the endpoint, amount and subscription type from the service itself (unSubApi,
        /// price, currentSubscriptionType) rather than from the caller; IsLoading is raised for the
        /// duration of the call.
        /// </summary>
        public async Task UnSubscribeToVasServices (VASServices VASService)
        {
            IsLoading = true;
            await VASSubscribeUnSubscribeAsync(VASService, VASService.unSubApi, VASService.id.ToString(), VASService.price, VASService.currentSubscriptionType);
            IsLoading = false;
        }

        /// <summary>
        /// Used for unsubscribing: the analytics event is labelled "UnSubscribe" and the response
        /// goes out under VasUnsubscriptionSuccess.
        /// </summary>
        protected async Task VASSubscribeUnSubscribeAsync(VASServices VASService, string api, string serviceId, string amount, string subscriptionType)
        {
            try
            {
                var response = await Matrixx20PlanManager.Instance.SubscribeToDonationServices(api, serviceId, amount, subscriptionType);
                if(response.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DONATION, VASService.name, ParseAmount(amount), CleverTapConstants.SuccessName.SUCCESS, "UnSubscribe", "");
                }
                else
                {
                    // On failure the server's error message replaces the action label in the
                    // analytics event.
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DONATION, VASService.name, ParseAmount(amount), CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, "");
                }
                // Sent whether or not the call succeeded, so recipients must check HasSuccess
                // themselves.
                Messenger.Default.Send(response, MessengerKeys.VasUnsubscriptionSuccess);

            }
            catch (RequestError x)
            {
                ShowRetryMessageWithCloseCommand(x.Message, BackCommand);
            }
        }

        /// <summary>
        /// Wraps the fetch with IsLoading; the result is not returned but delivered only through
        /// the Messenger.
        /// </summary>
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
                var response = await Matrixx20PlanManager.Instance.GetPrepaidNumberDetails();
                if(response.HasSuccess)
                {
                    
                    // Both branches send the same key, so failures reach the same recipients as
                    // successes.
                    Messenger.Default.Send(response, MessengerKeys.VasGetNumberDetailsSuccess);
                }
                else
                {
                    Messenger.Default.Send(response, MessengerKeys.VasGetNumberDetailsSuccess);
                }
                
            }
            catch (RequestError x)
            {
                ShowRetryMessageWithCloseCommand(x.Message, BackCommand);
            }
        }

        /// <summary>
        /// Unlike unsubscribing, the amount and subscription type come from the caller, for example
        /// a user-entered donation amount.
        /// </summary>
        public async Task SubscribeToVasServices (VASServices VASService, string amount, string subscriptionType)
        {
            IsLoading = true;
            await VASSubscribeUnSubscribeAsync(VASService, amount, subscriptionType);
            IsLoading = false;
        }

        /// <summary>
        /// Uses the service's api endpoint; the event is labelled "Subscribe" and the response goes
        /// out under VasSubscriptionUnsubscriptionSuccess.
        /// </summary>
        protected async Task VASSubscribeUnSubscribeAsync(VASServices VASService, string amount,string subscriptionType)
        {
            try
            {
                var response = await Matrixx20PlanManager.Instance.SubscribeToDonationServices(VASService.api, VASService.id.ToString(), amount, subscriptionType);
                if (response.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DONATION, VASService.name, ParseAmount(amount), CleverTapConstants.SuccessName.SUCCESS, "Subscribe", "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.DONATION, VASService.name, ParseAmount(amount), CleverTapConstants.FailureName.FAILURE, response.ErrorMessage, "");
                }
                Messenger.Default.Send(response, MessengerKeys.VasSubscriptionUnsubscriptionSuccess);

            }
            catch (RequestError x)
            {
                ShowRetryMessageWithCloseCommand(x.Message, BackCommand);
            }
        }

        /// <summary>
        /// Tries the device culture first, then the invariant culture; NumberStyles.Any also
        /// accepts currency symbols, group separators and exponents. If both attempts fail,
        /// TryParse leaves value at 0, so "abc" or null is reported as 0 rather than throwing.
        /// </summary>
        private static double ParseAmount(string amount)
        {
            double value;
            if (double.TryParse(amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out value))
                return value;
            double.TryParse(amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value);
            return value;
        }

        protected async Task GetDonationList()
        {
            try
            {
                // Asks only for the "DONATION" category; the second argument is passed as null.
                var getVASOfferResponse = await Matrixx20PlanManager.Instance.FetchVASServices("DONATION", null);

                if (getVASOfferResponse.HasSuccess)
                {
                    VASOffersList = getVASOfferResponse.Result;
                    //sort by ordering number and display them
                    if (VASOffersList != null && VASOffersList.vasServices != null && VASOffersList.vasServices.Count > 0)
                    {
                        // Highest orderNumber first, e.g. orders 1, 5 and 3 display as 5, 3, 1;
                        // the sorted list is also written back onto VASOffersList.
                        VASOffersList.vasServices = VASOffersList.vasServices.OrderByDescending(y => y.orderNumber).ToList();
                        VASServicesList.Reset(VASOffersList.vasServices);
                    }
                    else
                    {
                        // A null result, a null service list or an empty service list all clear
                        // the collection, so no previous entries stay on screen.
                        VASServicesList.ClearAll();
                    }
                }
                else
                {
                    // A non-success response is shown the same way as a thrown RequestError, with
                    // the retry message closing via BackCommand.
                    ShowRetryMessageWithCloseCommand(getVASOfferResponse.ErrorMessage, BackCommand);
                }
            }
            catch (RequestError x)
            {
                ShowRetryMessageWithCloseCommand(x.Message, BackCommand);
            }
        }

        /// <summary>
        /// Loads the donation services unless the donation details screen is shown.
        /// </summary>
        /// <returns>The async.</returns>
        public override async Task LoadDataAsync()
        {
            if (!isDonationDetailsScreen)
            {
                // The base load runs before IsLoading is raised and the donation list is fetched.
                await base.LoadDataAsync();
                IsLoading = true;
                await GetDonationList();
                IsLoading = false;
            }
        }
    }
}
