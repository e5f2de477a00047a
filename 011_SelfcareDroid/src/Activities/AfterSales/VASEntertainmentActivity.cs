using Android.Content;
using Android.Content.PM;
using Android.Views;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.Sections.HelpAndSupport.RaiseOrTrackTicketAfterLogin;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.Utils;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The entertainment services page (page key VASEntertainment): the grid of services; a service's button subscribes
    /// to it (in the claim flow when the page was opened for a claim) and the result is shown over the grid.
    /// </summary>
    [Android.App.Activity(Label = "VASEntertainmentActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VASEntertainmentActivity : BaseVASEntertainmentActivity<VASEntertainmentViewModel>, VasServiceSuccessFragment.ButtonClickListener
    {
        protected override void BaseBindingSetContentViewAndLayout()
        {
            ViewModel.shahryClaimFlow = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<string>(Intent) == Globals.ShahryClaim;
            base.BaseBindingSetContentViewAndLayout();
        }

        protected override void InitRecycler()
        {
            base.InitRecycler();
            ObservableRecycler = ViewModel.VASServicesList.GetRecyclerAdapter(BindViewHolder, CreateViewHolder);
            VASEntertainmentRecyclerview.SetAdapter(ObservableRecycler);
        }

        CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType) =>
            new VASEntertainmentViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_entetainment_service, parent, false));

        void BindViewHolder(CachingViewHolder holder, VASServices service, int position)
        {
            var row = (VASEntertainmentViewHolder)holder;
            row.SetHolder(holder, service, position);
            row.OnPromotionButtonClicked -= Subscribe;
            row.OnPromotionButtonClicked += Subscribe;
        }

        async void Subscribe(object sender, VASServices service) => await ViewModel.SubscribeToVasServices(service, ViewModel.shahryClaimFlow);

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, VASEntertainmentViewModel.MessengerKeys.VasSubscriptionUnsubscriptionSuccess, ShowResult);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, VASEntertainmentViewModel.MessengerKeys.VasSubscriptionUnsubscriptionSuccess, ShowResult);
        }

        void ShowResult(Matrixx20Response<SubscribeSpecialOfferResponse> response)
        {
            var fragment = response.HasSuccess
                ? VasServiceSuccessFragment.NewInstance(GetString(Resource.String.vas_entertainment_subscribed), response.Result.message, "false", "entertainment", VasServiceSuccessFragment.STATUS_SUCCESS)
                : VasServiceSuccessFragment.NewInstance(GetString(Resource.String.vas_entertainment_not_subscribed), response.ErrorMessage, "false", "entertainment", "failed");
            fragment.InitializeListener(this);
            fragment.Cancelable = false;
            fragment.Show(SupportFragmentManager);
        }

        public void OnBackToHomeClick()
        {
            var intent = new Intent(this, typeof(HomeActivity));
            intent.PutExtra(PresentSideMenuNavigation, true);
            StartActivity(intent);
            FinishAffinity();
        }

        public void OnCloseButtonClick() => ViewModel.LoadDataAsync();
    }
}
