/*
 * Binds a saved card row in the payment list by forwarding holder, PaymentTokenData and position
 * as they are to PaymentSavedCardsListViewHolder.SetHolder. Nothing is added here, so all binding
 * happens in the base class.
 */
using Android.Content;
using Android.Widget;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Android.OS;
using AndroidX.Core.Content;
using View = Android.Views.View;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class PaymentSavedCardsViewHolder : PaymentSavedCardsListViewHolder
    {
        public PaymentSavedCardsViewHolder(View itemView) : base(itemView)
        {

        }

        public override void SetHolder(CachingViewHolder holder, PaymentTokenData paymentTokenData, int position)
        {
            base.SetHolder(holder, paymentTokenData, position);
        }
    }
}
