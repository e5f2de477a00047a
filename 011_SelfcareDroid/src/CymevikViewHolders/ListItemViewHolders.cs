using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Selfcare.DAL.Models;
using Selfcare.Droid.CymevikUtils;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Legacy.DAL.Models.MNP;

namespace Selfcare.Droid.CymevikViewHolders
{
    /// <summary>
    /// Row of a saved card in the payment sheet (layout saved_cards_list_item); the sheet fills it.
    /// </summary>
    public class SavedCardsListViewHolder : BaseViewHolder
    {
        public RadioButton Select_RadioButton_Saved_Card;
        public ImageView Card_type_img_Saved_Card;
        public TextView Card_number_Saved_Card;
        public TextView Card_Expiry_Saved_Card;

        public SavedCardsListViewHolder(View itemView) : base(itemView)
        {
            Select_RadioButton_Saved_Card = itemView.FindViewById<RadioButton>(Resource.Id.saved_card_radio_button);
            Card_type_img_Saved_Card = itemView.FindViewById<ImageView>(Resource.Id.saved_card_type_image);
            Card_number_Saved_Card = itemView.FindViewById<TextView>(Resource.Id.saved_card_number);
            Card_Expiry_Saved_Card = itemView.FindViewById<TextView>(Resource.Id.saved_card_expiry);
        }

        public void SetHolder(CachingViewHolder holder, PaymentTokenData paymentTokenData, int position)
        {
            Card_number_Saved_Card.Text = paymentTokenData.cardNumberField;
            Card_Expiry_Saved_Card.Text = paymentTokenData.cardExpiryField;
        }
    }

    /// <summary>
    /// Row of a kind of line the customer can bring (layout view_mnp_choose_product_item): its title
    /// and description with the radio button the screen ticks.
    /// </summary>
    public class MNPChooseProductViewHolder : BaseViewHolder
    {
        public RadioButton mnp_choose_product_radio_button;
        public TextView Title;
        public TextView Description;

        public MNPChooseProductViewHolder(View itemView) : base(itemView)
        {
            mnp_choose_product_radio_button = itemView.FindViewById<RadioButton>(Resource.Id.mnp_choose_product_radio_button);
            Title = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_product_item_title);
            Description = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_product_item_description);
        }

        public void SetHolder(CachingViewHolder holder, ConnectionModel connectionModel, int position)
        {
            Title.Text = connectionModel.Title;
            Description.Text = connectionModel.Description;
        }
    }

    /// <summary>
    /// Row of a SIM type (layout view_mnp_choose_sim_item): its picture, name, description and price;
    /// the screen lists its details in mnp_choose_sim_item_recyclerview. An eSIM on a phone without
    /// eSIM shows why it can't be chosen and is dimmed.
    /// </summary>
    public class MNPChooseSimViewHolder : BaseViewHolder
    {
        public const string EsimType = "ESIM";

        public OoImageView SimImage;
        public TextView Name;
        public TextView Description;
        public TextView Price;
        public TextView InfoText;
        public RecyclerView mnp_choose_sim_item_recyclerview;

        public MNPChooseSimViewHolder(View itemView) : base(itemView)
        {
            SimImage = itemView.FindViewById<OoImageView>(Resource.Id.mnp_choose_sim_item_image);
            Name = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_sim_item_name);
            Description = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_sim_item_description);
            Price = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_sim_item_price);
            InfoText = itemView.FindViewById<TextView>(Resource.Id.mnp_choose_sim_item_info);
            mnp_choose_sim_item_recyclerview = itemView.FindViewById<RecyclerView>(Resource.Id.mnp_choose_sim_item_recyclerview);
        }

        public void SetHolder(CachingViewHolder holder, MNPSimDetails simDetails, int position, bool isEsimSupported)
        {
            SimImage.ImageUrl = simDetails.image;
            Name.Text = simDetails.name;
            Description.Text = simDetails.description;
            Price.Text = string.IsNullOrEmpty(simDetails.price) ? simDetails.priceLabel : simDetails.priceLabel + " " + simDetails.price;
            bool isUnsupportedEsim = string.Equals(simDetails.type, EsimType, StringComparison.OrdinalIgnoreCase) && !isEsimSupported;
            InfoText.Text = isUnsupportedEsim ? simDetails.compatibleText : simDetails.infoText;
            InfoText.Visibility = string.IsNullOrEmpty(InfoText.Text) ? ViewStates.Gone : ViewStates.Visible;
            ItemView.Alpha = isUnsupportedEsim ? 0.5f : 1f;
        }
    }

    /// <summary>
    /// Row of a city in the city picker (layout CityListViewCellLayout).
    /// </summary>
    public class CityListViewHolder : BaseViewHolder
    {
        public TextView CityName;

        public CityListViewHolder(View itemView) : base(itemView)
        {
            CityName = itemView.FindViewById<TextView>(Resource.Id.city_name);
        }

        public void SetHolder(CachingViewHolder holder, City city, int position)
        {
            CityName.Text = city.Description;
        }
    }

    /// <summary>
    /// Day of the billing cycle (layout as_change_billing_cycle_template): the current day and the
    /// day picked are marked; tapping a day raises OnBillingCycleSelected.
    /// </summary>
    public class ASChangeBillingCycleViewHolder : BaseViewHolder
    {
        public event EventHandler<Matrixx20BillingCycle> OnBillingCycleSelected;

        protected Matrixx20BillingCycle Cycle;
        public TextView DayLabel;

        public ASChangeBillingCycleViewHolder(View itemView) : base(itemView)
        {
            DayLabel = itemView.FindViewById<TextView>(Resource.Id.billing_cycle_day);
            SetClick(itemView, (sender, e) => OnBillingCycleSelected?.Invoke(this, Cycle));
        }

        public void SetHolder(CachingViewHolder holder, Matrixx20BillingCycle cycle, int position)
        {
            Cycle = cycle;
            DayLabel.Text = cycle.DayDisplay;
            DayLabel.Selected = cycle.Status == CreditLimitAndBillingStatus.SELECTED;
            DayLabel.Activated = cycle.Status == CreditLimitAndBillingStatus.CURRENT;
        }
    }
}
