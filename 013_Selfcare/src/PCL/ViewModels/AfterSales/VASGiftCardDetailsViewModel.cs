/*
 * Shows the gift cards of one VAS group and starts their payment. LoadDataAsync clears both lists
 * and fetches the cards for VASGroupsList.id. It then inserts an extra "All" icon at the front and
 * fills the icon and service collections, or it shows the no-cards message. Icon taps narrow the
 * visible services by iconId, while ListOfVASServices keeps the full fetched list so that "All"
 * can restore it. A purchase goes through StartJourneyAsync. Its success command stores
 * SelectedService on OnBoardingDataManager and then asks the payment base class for saved card
 * details with Amount and the service id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
using Selfcare;
using Selfcare.PCL.Models;
using Xamarin.Essentials;
using Plugin.Settings;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.AfterSales
{

    public class VASGiftCardDetailsViewModel : BasePaymentViewModel
    {
        /// <summary>
        /// Tokens match those of the entertainment view model, so one listener receives from both.
        /// This class sends only VasGetNumberDetailsSuccess.
        /// </summary>
        public static class MessengerKeys
        {
            public const string VasSubscriptionUnsubscriptionSuccess = "VasSubscriptionUnsubscriptionSuccess";
            public const string VasGetNumberDetailsSuccess = "VasGetNumberDetailsSuccess";
            public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
        }

        /// <summary>
        /// Holds the icon index last passed to filterServicesForVasIcon, and 0 means the "All"
        /// entry.
        /// </summary>
        public int selectedIcon = 0;
        string _selectedPaymentTokenData = null;
        double _amount = 0;
        VASServices _selectedService = null;
        public GetVASOfferResponse VASOffersList { get; set; }

        public bool isEntertainmentDetailsScreen = false;



        protected FastObservableCollection<VASServices> _vasServicesList;
        protected FastObservableCollection<VASGroups> _vasIconssList;
        protected VASGroups _vASGroupsList;
        /// <summary>
        /// Holds the unfiltered services from the last successful fetch, so that filtering
        /// VASServicesList never loses entries.
        /// </summary>
        protected List<VASServices> _listOfVASServices;
        protected string _title;
        protected string _termsAndConditionsSnackBarTitleText;
        protected string _termsAndConditionsSnackBarBtnText;
        bool _isToShowErrorMessage = false;
        protected bool _isToShowTAndCView;

        public string SelectedPaymentTokenData { get { return _selectedPaymentTokenData; } set { Set(() => SelectedPaymentTokenData, ref _selectedPaymentTokenData, value); } }
        public double Amount { get { return _amount; } set { Set(() => Amount, ref _amount, value); } }
        public VASServices SelectedService { get { return _selectedService; } set { Set(() => SelectedService, ref _selectedService, value); } }

        public FastObservableCollection<VASServices> VASServicesList { get => _vasServicesList; set => Set(() => VASServicesList, ref _vasServicesList, value); }

        public FastObservableCollection<VASGroups> VASIconssList { get => _vasIconssList; set => Set(() => VASIconssList, ref _vasIconssList, value); }
        public VASGroups VASGroupsList { get => _vASGroupsList; set => Set(() => VASGroupsList, ref _vASGroupsList, value); }
        public List<VASServices> ListOfVASServices { get => _listOfVASServices; set => Set(() => ListOfVASServices, ref _listOfVASServices, value); }


        /// <summary>
        /// The setter also copies the value into TitleView, so assigning Title changes the
        /// navigation bar title.
        /// </summary>
        public string Title { get { return _title; } set { Set(() => Title, ref _title, value); TitleView = Title; } }
        public string TermsAndConditionsSnackBarTitleText { get { return _termsAndConditionsSnackBarTitleText; } set { Set(() => TermsAndConditionsSnackBarTitleText, ref _termsAndConditionsSnackBarTitleText, value); } }
        public string TermsAndConditionsSnackBarBtnText { get { return _termsAndConditionsSnackBarBtnText; } set { Set(() => TermsAndConditionsSnackBarBtnText, ref _termsAndConditionsSnackBarBtnText, value); } }
       
        public bool IsToShowErrorMessage { get { return _isToShowErrorMessage; } set { Set(() => IsToShowErrorMessage, ref _isToShowErrorMessage, value); } }
        
        public bool IsToShowTAndCView { get { return _isToShowTAndCView; } set { Set(() => IsToShowTAndCView, ref _isToShowTAndCView, value); } }

        
        public VASGiftCardDetailsViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#221e20";
            SubscribeCommand = CreateSubscribeCommand();
            VASServicesList = new FastObservableCollection<VASServices>();
            VASIconssList = new FastObservableCollection<VASGroups>();
            GoTAndCCommand = CreateGoTAndCCommand();


            JourneySuccessCommand = CreateJourneySuccessCommand();
            JourneyFailureCommand = CreateJourneyFailureCommand();

            LoadLabels();
        }



        public RelayCommand JourneySuccessCommand { get; private set; }
        RelayCommand CreateJourneySuccessCommand()
        {
            // Runs when the journey started by StartJourneyAsync succeeds, and continues into the
            // saved-card payment lookup.
            return new RelayCommand(async () =>
            {
                await GenericSavedCardDetails();
            });
        }
        public RelayCommand JourneyFailureCommand { get; private set; }
        RelayCommand CreateJourneyFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                // Uses an empty message, so the retry dialog carries no error text, and closing it
                // goes back.
                ShowRetryMessageWithCloseCommand("", BackCommand);
            });
        }


        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            IsToShowErrorMessage = false;
            await GetGiftCardsAsync();
            // Labels are applied again after the fetch, in addition to the constructor call.
            LoadLabels();
        }


        public async Task GenericSavedCardDetails()
        {
            // The service is stored on the shared singleton before the payment call, so code that
            // reads OnBoardingDataManager during payment sees this selection. SelectedService must
            // be set, because its id is read on the next line.
            OnBoardingDataManager.Instance.SelectedVasService = SelectedService;
            // The id is sent as a string, with "GIFT_CARD" as the product kind and the platform's
            // Apple Pay support flag.
            await GetGenericSavedCardDetails(Amount,SelectedService.id.ToString(), "GIFT_CARD", GeneralUtils.SupportApplePay);
        }




        public async Task StartJourneyAsync(VASServices vASServices)
        {
            // Passes the service id, the name of the current journey from JourneyDataManager and
            // both journey commands to the base overload.
            await StartJourneyAsync(vASServices.id, JourneyDataManager.Instance.journey.name, JourneySuccessCommand, JourneyFailureCommand);
        }

        public async Task GetPrepaidNumberDetails()
        {
            IsLoading = true;
            await GetPrepaidNumberDetailsAsync();
            IsLoading = false;
        }
        public async Task GetPrepaidNumberDetailsAsync()
        {
            try
            {
                Matrixx20Response<VerifyPrepaidNumberDetails> response = await Matrixx20PlanManager.Instance.GetPrepaidNumberDetails();
                // The same response goes out on the same key in both branches, so the receiver
                // checks HasSuccess.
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

        RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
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

        public void SetTAndCView()
        {
            if (VASServicesList != null)
            {
                var item = VASServicesList.FirstOrDefault();
                // Only the first service decides the T&C view, and GoTAndCCommand also opens that
                // first service's text. A null or empty string hides the view.
                if (item.termsAndConditions != null && item.termsAndConditions != string.Empty)
                    IsToShowTAndCView = true;
                else
                    IsToShowTAndCView = false;
            }

        }

        public void filterServicesForVasIcon(int index)
        {
            // Index 0 is the "All" icon inserted by GetGiftCardsAsync, so it shows every service
            // from VASOffersList.
            if (index !=0)
            {
                // The group is read before VASIconssList is reset below, so the index refers to
                // the icons currently shown. For example, with icons [All, A(id 5), B(id 7)],
                // index 2 keeps only services whose iconId is 7.
                VASGroups selectedCountryGroup = VASIconssList[index];
                List<VASServices> filteredVasList = VASOffersList.vasServices.Where(T => T.iconId == selectedCountryGroup.id).ToList();
                VASServicesList.Reset(filteredVasList);
            }
            else
            {
                VASServicesList.Reset(VASOffersList.vasServices);
            }

            selectedIcon = index;
            // Rebuilds the icon list from VASOffersList.icons, not from the list that was just
            // indexed.
            VASIconssList.Reset(VASOffersList.icons);
        }

        protected virtual void LoadLabels()
        {
            TermsAndConditionsSnackBarTitleText = _languageManager.Language.Label.SimTermsandCondition;
            TermsAndConditionsSnackBarBtnText = _languageManager.Language.BtnLabel.View;
        }

        public async Task GetGiftCardsAsync()
        {
            try
            {
                IsLoading = true;
                // Both lists are cleared before the request, so stale cards are not shown while it
                // runs.
                VASIconssList.ClearAll();
                VASServicesList.ClearAll();
                // Reads VASGroupsList.id, so the caller must assign the group before
                // LoadDataAsync.
                Matrixx20Response<GetVASOfferResponse> response = await Matrixx20PlanManager.Instance.FetchGiftCardDetails(VASGroupsList.id);
                if (response.HasSuccess)
                {
                   
                        // Cards are shown only when both services and icons are non-empty; if
                        // either is empty, the no-cards message is shown.
                        if (response.Result.vasServices.Count > 0 && response.Result.icons.Count > 0)
                        {
                            IsToShowErrorMessage = false;
                            // The fixed id 19062020 marks the "All" entry, and
                            // updateVasServicesList checks that id to skip filtering.
                            VASGroups AllObj = new VASGroups(19062020, "All", "", 0);
                            // The entry is inserted into the response list itself, so 3 returned
                            // icons become 4 shown, with "All" at index 0.
                            response.Result.icons.Insert(0, AllObj);

                            VASIconssList.Reset(response.Result.icons);
                            VASServicesList.Reset(response.Result.vasServices);
                            // This runs after the reset so that it checks the first card of the
                            // fresh list.
                            SetTAndCView();
                            // The full list is kept apart from VASServicesList, which later
                            // filters replace.
                            ListOfVASServices = response.Result.vasServices;
                        }
                        else
                        {
                            VASIconssList.ClearAll();
                            VASServicesList.ClearAll();
                            IsToShowErrorMessage = true;
                            ErrorMessageViewTitleText = _languageManager.Language.Label.NoCardAvailable;
                            // The T&C view is hidden along with the cards, so it cannot point at a
                            // card that is no longer listed.
                            IsToShowTAndCView = false;

                        }
                   
                }
                else
                {
                    VASIconssList.ClearAll();
                    VASServicesList.ClearAll();
                    IsToShowErrorMessage = true;
                    IsToShowTAndCView = false;
                    ErrorMessageViewTitleText = _languageManager.Language.Label.NoCardAvailable;

                }


                // This line is reached only when no exception is thrown. The RequestError path
                // shows a dialog instead.
                IsLoading = false;

            }
            catch (RequestError ex)
            {
                // The exception message is shown in a confirmation dialog with an Ok button bound
                // to GoCancelCommand.
                djv.ShowGenericConfirmationDialog("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }

        public RelayCommand GoTAndCCommand { get; private set; }
        RelayCommand CreateGoTAndCCommand()
        {
            return new RelayCommand(() =>
            {
                string title = _languageManager.Language.BtnLabel.Ok;
                
                // Android opens the terms in the e-shop web view, and other systems open them in a
                // web dialog. Both show the first listed service's terms.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {                   
                    djv.showEShopWebviewBrowser(null, null, null,VASServicesList.FirstOrDefault().termsAndConditions);
                }
                else
                {
                    djv.ShowWebDialog(null, null, null, VASServicesList.FirstOrDefault().termsAndConditions);
                }

            });
        }

        public void updateVasServicesList(VASGroups vasIcon)
        {
           
            List<VASServices> filteredVasList = null;
            // The sentinel id of the "All" entry restores the full ListOfVASServices, and any
            // other icon keeps only the services whose iconId matches its id.
            if (vasIcon.id == 19062020)
            {
                filteredVasList = ListOfVASServices;
            }
            else
            {
                 filteredVasList = ListOfVASServices.Where(T => T.iconId == vasIcon.id).ToList();
            }
            VASServicesList.Reset(filteredVasList);
        }

        protected override void PaymentDoneSuccessfulyHandler(int transactionId)
        {
        }

        protected override void PaymentFailedHandler()
        {
        }
    }

}
