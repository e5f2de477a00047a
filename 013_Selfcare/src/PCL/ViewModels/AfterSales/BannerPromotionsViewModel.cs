/*
 * Lets the user pick a promotion banner and subscribe to it. ShowAlertForSubscribePromotion
 * remembers the banner in _selectedpromotion and opens a yes/no dialog whose yes button runs
 * SubscribeCommand. That command chooses between the saved-card flow, GetGenericSavedCardDetails
 * with the banner's parsed psnValue and url, and a direct call through subscribeToOfferAsync,
 * using the banner's payment flag, the number's subscription type and, for other numbers,
 * Globals.TotalOutStandingAmountForPrePaid. The back command clears Globals.NSBannerNavigation
 * before going back.
 */
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using System;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using System.Threading.Tasks;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using GalaSoft.MvvmLight.Command;
using Selfcare.Utils;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class BannerPromotionsViewModel : Matrixx20BaseNavigationViewModel
    {
        public PromotionBanners _selectedpromotion;
        private string _avaliablePromotions = string.Empty;
        private FastObservableCollection<PromotionBanners> _promotions;
        /// <summary>
        /// Evaluated on each read from the active user's selected number; it raises no change
        /// notification.
        /// </summary>
        public bool IsPlanPrepaid
        {
            get
            {
                return UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;
            }
        }
        public string AvaliablePromotions {  get { return _avaliablePromotions; } set { Set(() => AvaliablePromotions, ref _avaliablePromotions, value); } }
        /// <summary>
        /// After storing the collection, rewrites the title with its count: three banners format
        /// the template with "3". An empty collection leaves the title as it was, such as the "0"
        /// text set in the constructor.
        /// </summary>
        public FastObservableCollection<PromotionBanners> Promotions { get { return _promotions; }set { Set(() => Promotions, ref _promotions, value);
                if(Promotions.Count > 0)
                {
                    AvaliablePromotions = string.Format(_languageManager.Language.Label.AvaliablePromotionsTitle, Promotions.Count.ToString());

                }
                  }
        }
        public BannerPromotionsViewModel()
        {

            NavigationBarColor = "#EDEDED";
            BackgroundColor = "#FFFFFF";
            BackCommand = CreateGoToBackPageCommand();
            TitleViewColor = "#ED1C24";          

            // Gives the title a zero count before any promotions are assigned.
            AvaliablePromotions = string.Format(_languageManager.Language.Label.AvaliablePromotionsTitle, "0");
            SubscribeCommand = CreateSubscribeCommand();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            loadLabels();
        }
        private void loadLabels()
        {
            TitleView = _languageManager.Language.Title.AllPromotionsTitle;
           
        }

        public async Task DoNavigation()
        {
        }

        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            // SubscribeCommand reads this field, so it must be set before the dialog's yes button
            // can run.
            _selectedpromotion = promotion;   
            BannerPromotion = promotion;
            djv.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }

        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() => {
                Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }
        public async Task subscribeToOfferAsync()
        {           
            // Item1 of the split url is passed as SubscribePromotion's first argument and Item2
            // becomes the request Id.
            Tuple<string, string> extractedParams = HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(_selectedpromotion.url);
            BannerSubscriptionRequestModel requestoffer = new BannerSubscriptionRequestModel() { Id = extractedParams.Item2 };
            Matrixx20Response<SubscribeSpecialOfferResponse> subscriptionResponse = await Matrixx20PlanManager.Instance.SubscribePromotion(extractedParams.Item1, requestoffer);

            if (subscriptionResponse.HasSuccess)
            {
                  // Both branches clear the IsLoading flag that SubscribeCommand raised.
                  IsLoading = false;
                  ShowSuccessScreen(_languageManager.Language.Label.Mabrook_Success_Message, subscriptionResponse.Result.message, "Back", "ic_success");

            }
            else
            {
                IsLoading = false;
                ShowErrorMessage(subscriptionResponse.ErrorMessage);

            }


        }

        public RelayCommand SubscribeCommand { get; private set; }

        private RelayCommand CreateSubscribeCommand()
        {
            // Dismisses the dialog, then raises IsLoading. A banner with payment enabled always
            // goes to the saved-card flow. Postpaid and postpaid digital numbers subscribe
            // directly. Other numbers pay first only when psnValue is non-empty, parses to
            // non-zero and exceeds the outstanding total: psnValue "5" with total "3" goes to the
            // card flow, with total "7" subscribes directly. An unparseable psnValue becomes 0
            // through TryParse and so subscribes directly.
            return new RelayCommand(async() => {
                djv.DismissOGGenericDialog();
                IsLoading = true;
                if (_selectedpromotion.isPaymentTypeEnabled)
                {
                    double psnNumber = 0;
                    double.TryParse(_selectedpromotion.psnValue, out psnNumber);
                    await GetGenericSavedCardDetails(psnNumber, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                }
                else
                {
                    var user = UserManager.Instance.ActiveUser;
                    if (user.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID || user.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL)
                        await subscribeToOfferAsync();
                    else
                    {
                        double psnNumber = 0;
                        double.TryParse(_selectedpromotion.psnValue, out psnNumber);
                        if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                        {
                            if (psnNumber != 0 && double.Parse(Globals.TotalOutStandingAmountForPrePaid) < psnNumber)
                            {
                                await GetGenericSavedCardDetails(psnNumber, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                IsLoading = false;
                            }
                            else
                                await subscribeToOfferAsync();
                        }
                        else
                            await subscribeToOfferAsync();
                    }
                }
                
            });
        }
    }
}
