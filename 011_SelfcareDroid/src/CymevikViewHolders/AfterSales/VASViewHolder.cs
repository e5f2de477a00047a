/*
 * Four concrete holders, each subclassing a base holder and overriding SetHolder only to pass its
 * arguments straight to the base. All binding behavior comes from those base classes, and these
 * types exist as the concrete ones to instantiate.
 */
using Android.Views;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class VASGiftCardDetailsViewHolder : BaseVASGiftCardDetailsViewHolder
    {
        public VASGiftCardDetailsViewHolder(View itemView) : base(itemView) { }

        /// <summary>
        /// Pure delegation to the base. Any per-item logic would go before or after this call.
        /// </summary>
        public override void SetHolder(CachingViewHolder holder, VASServices VASService, int position)
        {
            base.SetHolder(holder, VASService, position);
        }
    }

    public class VASGiftCardHistoryViewHolder : BaseVASGiftCardHistoryViewHolder
    {
        public VASGiftCardHistoryViewHolder(View itemView) : base(itemView) { }

        public override void SetHolder(CachingViewHolder holder, Matrixx20VASGiftCardListResponse vASGiftCardListResponse, int position)
        {
            base.SetHolder(holder, vASGiftCardListResponse, position);
        }
    }

    public class VASGiftCardViewHolder : BaseVASGiftCardViewHolder
    {
        public VASGiftCardViewHolder(View itemView) : base(itemView) { }

        public override void SetHolder(CachingViewHolder holder, VASGroups VASService, int position)
        {
            base.SetHolder(holder, VASService, position);
        }
    }

    public class OBChooseProductViewHolder : OBChooseProductListViewHolder
    {
        public OBChooseProductViewHolder(View itemView) : base(itemView) { }

        /// <summary>
        /// Also forwards the view model, so the base binding can reach it.
        /// </summary>
        public override void SetHolder(CachingViewHolder holder, Selfcare.DAL.Models.OBChooseProduct oBChooseProduct, int position, OBChooseProductViewModel ViewModel)
        {
            base.SetHolder(holder, oBChooseProduct, position, ViewModel);
        }
    }
}
