/*
 * Binds a VASGroups item in the horizontal gift card list by passing holder, group and position
 * straight to BaseVASGiftCardHorizantalDetailsViewHolder.SetHolder. This subclass adds nothing of
 * its own, so all binding happens in the base class.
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
using Selfcare.PCL;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class VASGiftCardDetailsHorizantalViewHolder : BaseVASGiftCardHorizantalDetailsViewHolder
    {
        public VASGiftCardDetailsHorizantalViewHolder(View itemView) : base(itemView)
        {

        }

        public override void SetHolder(CachingViewHolder holder, VASGroups VASService, int position)
        {
            base.SetHolder(holder, VASService, position);
        }
    }
}
