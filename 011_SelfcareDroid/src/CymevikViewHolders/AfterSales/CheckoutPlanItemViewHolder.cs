/*
 * Shows one checkout line as a name and value pair. The constructor finds the two text views by
 * id, and SetHolder copies CheckoutPlanItem.ItemName and Value into them with no formatting.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    /// <summary>
    /// Some component of recycler view layout
    /// </summary>
    public class CheckoutPlanItemViewHolder : BaseViewHolder
    {
        public TextView ItemName,
        ItemValue;
        private Matrixx20BillsHistoryResponse invoiceItem;
        public CheckoutPlanItemViewHolder(View itemView) : base(itemView)
        {
            ItemName = itemView.FindViewById<TextView>(Resource.Id.tv_name);
            ItemValue = itemView.FindViewById<TextView>(Resource.Id.tv_value);
        }

        /// <summary>
        /// Each bind overwrites both texts, so a recycled row never keeps an earlier item's values.
        /// </summary>
        public void SetHolder(CheckoutPlanItem item)
        {
            ItemName.Text = item.ItemName;
            ItemValue.Text = item.Value;
        }
    }
}
