using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.Droid.CymevikViewHolders.Base
{
    /// <summary>
    /// Row of a promotion banner: its picture, name and description.
    /// </summary>
    public class BasePromotionsListViewHolder : BaseViewHolder
    {
        public OoImageView BannerImage { get; }
        public TextView Title { get; }
        public TextView Description { get; }

        public BasePromotionsListViewHolder(View itemView) : base(itemView)
        {
            BannerImage = itemView.FindViewById<OoImageView>(Resource.Id.row_image);
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Description = itemView.FindViewById<TextView>(Resource.Id.row_description);
        }

        public virtual void SetHolder(CachingViewHolder holder, PromotionBanners promotion, int position)
        {
            BannerImage.ImageUrl = promotion.url;
            Title.Text = promotion.offerName;
            Description.Text = promotion.offerDesc;
        }
    }

    /// <summary>
    /// Row of a number the customer recently paid for.
    /// </summary>
    public class QuickPaymentRecentContactsListViewHolder : BaseViewHolder
    {
        public TextView Number { get; }

        public QuickPaymentRecentContactsListViewHolder(View itemView) : base(itemView)
        {
            Number = itemView.FindViewById<TextView>(Resource.Id.row_title);
        }

        public virtual void SetHolder(CachingViewHolder holder, QPRecentReceipients qpRecentReceipients, int position)
        {
            Number.Text = qpRecentReceipients.qpRecentReceipientNumber;
        }
    }
}
