using System.Globalization;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The cards of the gift card group chosen on the gift card page (page key VASGiftCardDetails): the group's brands
    /// (the first, "All", shows every card) filter its cards. Buy takes the chosen card: from the balance when the
    /// balance covers its price (the gift card PIN step), else paid by card in the generic payment cards sheet that
    /// the view model's saved cards fill.
    /// </summary>
    [Android.App.Activity(Label = "VASGiftCardDetailsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VASGiftCardDetailsActivity : BasePaymentActivity<VASGiftCardDetailsViewModel>
    {
        TextView errorMessage;
        Button buyButton;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.vas_gift_card_details_activity);
            ViewModel.Title = ViewModel.VASGroupsList.name;
            ViewModel.SelectedService = null;
            errorMessage = FindViewById<TextView>(Resource.Id.vas_gift_card_details_error_message);
            buyButton = FindViewById<Button>(Resource.Id.vas_gift_card_details_buy_button);

            var brands = FindViewById<RecyclerView>(Resource.Id.vas_gift_card_details_brands_recyclerview);
            brands.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            brands.SetAdapter(ViewModel.VASIconssList.GetRecyclerAdapter(
                (CachingViewHolder holder, VASGroups brand, int position) => ((VASGiftCardDetailsHorizantalViewHolder)holder).SetHolder(holder, brand, position),
                (parent, viewType) => new VASGiftCardDetailsHorizantalViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_gift_card_brand, parent, false)),
                (position, view, oldPosition, oldView) => ViewModel.updateVasServicesList(ViewModel.VASIconssList[position])));

            var cards = FindViewById<RecyclerView>(Resource.Id.vas_gift_card_details_recyclerview);
            cards.SetLayoutManager(new GridLayoutManager(this, 2));
            cards.SetAdapter(ViewModel.VASServicesList.GetRecyclerAdapter(
                (CachingViewHolder holder, VASServices card, int position) => ((VASGiftCardDetailsViewHolder)holder).SetHolder(holder, card, position),
                (parent, viewType) => new VASGiftCardDetailsViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_gift_card_details, parent, false)),
                (position, view, oldPosition, oldView) => Choose(ViewModel.VASServicesList[position])));
            buyButton.Click += async (sender, e) => await ViewModel.GetPrepaidNumberDetails();
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowErrorMessage, () => errorMessage.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.ErrorMessageViewTitleText, () => errorMessage.Text));
            // Buy waits for a card to be chosen.
            _bindings.Add(this.SetBinding(() => ViewModel.SelectedService, () => buyButton.Enabled).ConvertSourceToTarget(card => card != null));
            // The sheet pays the chosen card under the flow the view model asked the saved cards for.
            _bindings.Add(ShowPaymentCardsWhenFilled(() => ViewModel.CurrentFlowType, sheet => sheet.GenericProductID = ViewModel.SelectedService.id.ToString()));
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<Matrixx20Response<VerifyPrepaidNumberDetails>>(this, VASGiftCardDetailsViewModel.MessengerKeys.VasGetNumberDetailsSuccess, Buy);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<Matrixx20Response<VerifyPrepaidNumberDetails>>(this, VASGiftCardDetailsViewModel.MessengerKeys.VasGetNumberDetailsSuccess, Buy);
        }

        void Choose(VASServices card)
        {
            ViewModel.SelectedService = card;
            ViewModel.Amount = double.Parse(card.price, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The line's balance, just read, decides how the chosen card is paid.
        /// </summary>
        async void Buy(Matrixx20Response<VerifyPrepaidNumberDetails> numberDetails)
        {
            if (numberDetails.HasSuccess && numberDetails.Result.balance >= ViewModel.Amount)
                await ViewModel.PurchaseGiftCard(ViewModel.SelectedService);
            else
                await ViewModel.StartJourneyAsync(ViewModel.SelectedService);
        }
    }
}
