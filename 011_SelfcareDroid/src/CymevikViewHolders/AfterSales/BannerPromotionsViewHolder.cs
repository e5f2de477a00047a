/*
 * Binds a PromotionBanners item to a list row by passing holder, promotion and position straight
 * to BasePromotionsListViewHolder.SetHolder. The subclass adds no views, fields or behaviour of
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
using Selfcare.PCL.CymevikData;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class BannerPromotionsViewHolder : BasePromotionsListViewHolder
    {
        public BannerPromotionsViewHolder(View itemView) : base(itemView)
        {

        }

        public override void SetHolder(CachingViewHolder holder, PromotionBanners promotion , int position)
        {
            base.SetHolder(holder, promotion , position);
        }
    }
}
