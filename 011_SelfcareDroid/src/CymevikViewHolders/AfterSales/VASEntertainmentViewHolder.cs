/*
 * Binds one VAS entertainment entry by forwarding holder, the VASServices item and position
 * unchanged to BaseVASEntertainmentViewHolder.SetHolder. The subclass adds no views, fields or
 * behaviour, so all binding happens in the base class.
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
    public class VASEntertainmentViewHolder : BaseVASEntertainmentViewHolder
    {
        public VASEntertainmentViewHolder(View itemView) : base(itemView)
        {

        }

        public override void SetHolder(CachingViewHolder holder, VASServices VASService, int position)
        {
            base.SetHolder(holder, VASService, position);
        }
    }
}
