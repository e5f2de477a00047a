using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.Droid.CymevikViewHolders.Base
{
    /// <summary>
    /// Row of a value-added service: its picture, title, price and validity, and the button that
    /// raises OnPromotionButtonClicked with the service.
    /// </summary>
    public class BaseVASEntertainmentViewHolder : BaseViewHolder
    {
        public event EventHandler<VASServices> OnPromotionButtonClicked;

        protected VASServices Service;
        public OoImageView ServiceImage { get; }
        public TextView Title { get; }
        public TextView Price { get; }
        public TextView Validity { get; }
        public Button ActionButton { get; }

        public BaseVASEntertainmentViewHolder(View itemView) : base(itemView)
        {
            ServiceImage = itemView.FindViewById<OoImageView>(Resource.Id.row_image);
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Price = itemView.FindViewById<TextView>(Resource.Id.row_price);
            Validity = itemView.FindViewById<TextView>(Resource.Id.row_description);
            ActionButton = itemView.FindViewById<Button>(Resource.Id.row_button);
            SetClicks(new List<Tuple<View, EventHandler>> { Tuple.Create<View, EventHandler>(ActionButton, (sender, e) => OnPromotionButtonClicked?.Invoke(this, Service)) });
        }

        public virtual void SetHolder(CachingViewHolder holder, VASServices VASService, int position)
        {
            Service = VASService;
            ServiceImage.ImageUrl = VASService.thumbnail;
            Title.Text = VASService.title ?? VASService.name;
            Price.Text = VASService.price;
            Validity.Text = VASService.validity;
            ActionButton.Text = VASService.buttonText;
        }
    }

    /// <summary>
    /// Row of a gift card group.
    /// </summary>
    public class BaseVASGiftCardViewHolder : BaseViewHolder
    {
        public TextView Title { get; }

        public BaseVASGiftCardViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
        }

        public virtual void SetHolder(CachingViewHolder holder, VASGroups VASService, int position)
        {
            Title.Text = VASService.name;
        }
    }

    /// <summary>
    /// Gift card group in the horizontal list of the gift card details.
    /// </summary>
    public class BaseVASGiftCardHorizantalDetailsViewHolder : BaseVASGiftCardViewHolder
    {
        public BaseVASGiftCardHorizantalDetailsViewHolder(View itemView) : base(itemView)
        {
        }
    }

    /// <summary>
    /// Gift card on sale: its picture, title and price.
    /// </summary>
    public class BaseVASGiftCardDetailsViewHolder : BaseViewHolder
    {
        public OoImageView CardImage { get; }
        public TextView Title { get; }
        public TextView Price { get; }

        public BaseVASGiftCardDetailsViewHolder(View itemView) : base(itemView)
        {
            CardImage = itemView.FindViewById<OoImageView>(Resource.Id.row_image);
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Price = itemView.FindViewById<TextView>(Resource.Id.row_price);
        }

        public virtual void SetHolder(CachingViewHolder holder, VASServices VASService, int position)
        {
            CardImage.ImageUrl = VASService.thumbnail;
            Title.Text = VASService.title ?? VASService.name;
            Price.Text = VASService.price;
        }
    }

    /// <summary>
    /// Gift card bought: its picture, name, amount and order date.
    /// </summary>
    public class BaseVASGiftCardHistoryViewHolder : BaseViewHolder
    {
        public OoImageView CardImage { get; }
        public TextView Title { get; }
        public TextView Amount { get; }
        public TextView OrderDate { get; }

        public BaseVASGiftCardHistoryViewHolder(View itemView) : base(itemView)
        {
            CardImage = itemView.FindViewById<OoImageView>(Resource.Id.row_image);
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Amount = itemView.FindViewById<TextView>(Resource.Id.row_price);
            OrderDate = itemView.FindViewById<TextView>(Resource.Id.row_description);
        }

        public virtual void SetHolder(CachingViewHolder holder, Matrixx20VASGiftCardListResponse vASGiftCardListResponse, int position)
        {
            CardImage.ImageUrl = vASGiftCardListResponse.CardImage;
            Title.Text = vASGiftCardListResponse.CardName;
            Amount.Text = vASGiftCardListResponse.Amount;
            OrderDate.Text = vASGiftCardListResponse.OrderDate;
        }
    }
}
