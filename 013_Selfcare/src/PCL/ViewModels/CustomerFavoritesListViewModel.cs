/*
 * Lists customer favorite promotion banners and runs the subscribe flow for a chosen banner.
 * ShowAlertForSubscribePromotion stores the banner and opens a yes/no dialog whose yes action is
 * SubscribeCommand. It must therefore run before that command, which reads the stored banner. The
 * command either routes to saved card payment or subscribes directly. subscribeToOfferAsync sends
 * the subscription request and shows a success screen or an error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;
using Selfcare.BL.EntityManager;

namespace Selfcare.PCL.ViewModels
{
    public class CustomerFavoritesListViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Banner chosen through the confirmation dialog; SubscribeCommand and
        /// subscribeToOfferAsync both read it.
        /// </summary>
        public PromotionBanners _selectedpromotion;

        /// <summary>
        /// Stays null until assigned; the constructor creates only the observable collection.
        /// </summary>
        private List<PromotionBanners> _customerFavouritesBannersList;

        private FastObservableCollection<PromotionBanners> _customerFavouritesBannersCollection;

        public List<PromotionBanners> CustomerFavouritesBannersList
        {
            get
            {
                return _customerFavouritesBannersList;
            }

            set
            {
                Set(() => CustomerFavouritesBannersList, ref _customerFavouritesBannersList, value);
            }
        }

        public FastObservableCollection<PromotionBanners> CustomerFavouritesBannersCollection
        {
            get
            {
                return _customerFavouritesBannersCollection;
            }

            set
            {
                Set(() => CustomerFavouritesBannersCollection, ref _customerFavouritesBannersCollection, value);
            }
        }

        public CustomerFavoritesListViewModel()
        {
            BackCommand = CreateGoToBackPageCommand();

            SubscribeCommand = CreateSubscribeCommand();
            CustomerFavouritesBannersCollection
                = new FastObservableCollection<PromotionBanners>();
        }

        /// <summary>
        /// After starting the base load, sets white bar and background colors and the localized
        /// favorites title.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            base.LoadDataAsync();
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleView = _languageManager.Language.Label.CustomerFavorites;
        }

        /// <summary>
        /// Also copies the banner to BannerPromotion. The dialog shows the banner's name and
        /// description, uppercases the yes label, and wires No to CancelCommand.
        /// </summary>
        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            _selectedpromotion = promotion;
            BannerPromotion = promotion;
            djv.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }

        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(
                () =>
                {
                    // Clears Globals.NSBannerNavigation before going back.
                    Globals.NSBannerNavigation = false;
                    _navigationService.GoBack();
                }
            );
        }
        public async Task subscribeToOfferAsync()
        {
            // The helper returns a pair: Item1 is passed to SubscribePromotion as its first
            // argument and Item2 becomes the request Id.
            Tuple<string, string> keyValue = HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(_selectedpromotion.url);

            BannerSubscriptionRequestModel requestParam = new BannerSubscriptionRequestModel
            {
                Id = keyValue.Item2
            };

            var subscribeTripBanner = await Matrixx20PlanManager.Instance
     .SubscribePromotion(keyValue.Item1, requestParam);
            // Both branches clear IsLoading first. Success shows a screen with the returned
            // message, where both actions lead back home; failure shows the returned error text.
            if (subscribeTripBanner.HasSuccess)
            {
                IsLoading = false;
                ShowSuccessScreen(_languageManager.Language.Label.Mabrook_Success_Message,
               subscribeTripBanner.Result.message, _languageManager.Language.BtnLabel.BackToHome, "ic_success", BackToHomeCommand, BackToHomeCommand);

            }
            else
            {
                IsLoading = false;
                ShowErrorMessage(subscribeTripBanner.ErrorMessage, null);
            }
        }
        
        public RelayCommand SubscribeCommand { get; private set; }
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand(
                async () =>
                {
                    // The dialog is dismissed and loading is shown before any branch runs.
                    djv.DismissOGGenericDialog();
                    IsLoading = true;
                    if (_selectedpromotion.isPaymentTypeEnabled)
                    {
                        double amount = 0;
                        // TryParse leaves amount at 0 when psnValue is null or not a number.
                        double.TryParse(_selectedpromotion.psnValue, out amount);
                        await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                    }
                    else
                    {
                        //directly subscribe to the promotion
                        var user = UserManager.Instance.ActiveUser;

                        // Postpaid and postpaid digital numbers subscribe without a payment step.
                        if (user.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID || user.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL)
                        {
                            await subscribeToOfferAsync();
                        }
                        else
                        {
                            double amount = 0;
                            double.TryParse(_selectedpromotion.psnValue, out amount);
                            // An empty or null psnValue skips the amount comparison and subscribes
                            // directly.
                            if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                            {
                                // A prepaid number goes to card payment only when the amount is
                                // non-zero and exceeds the parsed
                                // TotalOutStandingAmountForPrePaid. For example, psnValue "50"
                                // against "30" goes to payment. Against "80", or with psnValue
                                // "abc" (amount 0), it subscribes directly.
                                if (amount != 0 && double.Parse(Globals.TotalOutStandingAmountForPrePaid) < amount)
                                {
                                    await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                    IsLoading = false;

                                }
                                else
                                {
                                    await subscribeToOfferAsync();
                                }
                            }
                            else
                            {
                                await subscribeToOfferAsync();
                            }
                           
                        }
                    }
                }
            );
        }
    }
}
