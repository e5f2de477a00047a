/*
 * Binds one recent quick-payment recipient by passing holder, the QPRecentReceipients entry and
 * position directly to QuickPaymentRecentContactsListViewHolder.SetHolder. The subclass adds no
 * views or logic, so all binding happens in the base class.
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
    public class QuickPaymentRecentContactsViewHolder : QuickPaymentRecentContactsListViewHolder
    {
        public QuickPaymentRecentContactsViewHolder(View itemView) : base(itemView)
        {

        }

        public override void SetHolder(CachingViewHolder holder, PCL.CymevikData.QPRecentReceipients qpRecentReceipients, int position)
        {
            base.SetHolder(holder, qpRecentReceipients, position);
        }
    }
}
