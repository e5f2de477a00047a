using Android.Views;
using Android.Widget;
using Selfcare.DAL.Models;
using Selfcare.Droid.CymevikUtils;

namespace Selfcare.Droid.CymevikViewHolders.Base
{
    /// <summary>
    /// Row of a saved card: the card type's icon, the masked number and the expiry date.
    /// </summary>
    public class ManageSavedCardsListViewHolder : BaseViewHolder
    {
        public ImageView CardTypeImage { get; }
        public TextView CardNumber { get; }
        public TextView CardExpiry { get; }

        public ManageSavedCardsListViewHolder(View itemView) : base(itemView)
        {
            CardTypeImage = itemView.FindViewById<ImageView>(Resource.Id.row_card_type_image);
            CardNumber = itemView.FindViewById<TextView>(Resource.Id.row_title);
            CardExpiry = itemView.FindViewById<TextView>(Resource.Id.row_description);
        }

        public virtual void SetHolder(CachingViewHolder holder, PaymentTokenData paymentTokenData, int position)
        {
            CardTypeImage.SetImageResource(OoImageUtils.GetImageResource(paymentTokenData.GetImageIconForCardType()));
            CardNumber.Text = paymentTokenData.cardNumberField;
            CardExpiry.Text = paymentTokenData.GetExpiryDate();
        }
    }

    /// <summary>
    /// Saved card offered for a payment: a saved card row with the button that picks it.
    /// </summary>
    public class PaymentSavedCardsListViewHolder : ManageSavedCardsListViewHolder
    {
        public RadioButton SelectButton { get; }

        public PaymentSavedCardsListViewHolder(View itemView) : base(itemView)
        {
            SelectButton = itemView.FindViewById<RadioButton>(Resource.Id.row_radio_button);
        }

        /// <summary>
        /// An expired card can't be picked.
        /// </summary>
        public override void SetHolder(CachingViewHolder holder, PaymentTokenData paymentTokenData, int position)
        {
            base.SetHolder(holder, paymentTokenData, position);
            SelectButton.Enabled = !paymentTokenData.isCardExpired();
        }
    }
}
