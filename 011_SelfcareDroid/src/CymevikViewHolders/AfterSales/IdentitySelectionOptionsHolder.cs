/*
 * Binds one identity-provider option: title, description and an optional icon loaded through
 * FFImageLoading. The provider and context are kept on the holder so that code using the public
 * radio button, nested summary list and divider can reach the bound data.
 * OnIdentitySelectionRadioButton is only declared here and is not raised by this holder.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using Selfcare.Droid.CymevikViewHolders.Base;
using System;
using GarteMex.Droid;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class IdentitySelectionOptionsHolder : BaseViewHolder
    {
        /// <summary>
        /// Handler slot for radio-button selection, typed to pass the chosen provider.
        /// </summary>
        public EventHandler<Selfcare.PCL.IdentityProvider> OnIdentitySelectionRadioButton;
        public Selfcare.PCL.IdentityProvider IdentityProvider;
        public Android.Content.Context context;

        public RadioButton identity_selection_radio_button;
        TextView identity_selection_title;
        TextView identity_selection_desc;
        ImageView identity_selection_icon;

        public AndroidX.RecyclerView.Widget.RecyclerView identity_summary_recyclerview;
        public View identity_summary_devider;

        public IdentitySelectionOptionsHolder(View itemView) : base(itemView)
        {
            identity_selection_radio_button = itemView.FindViewById<RadioButton>(Resource.Id.identity_selection_radio_button);
            identity_selection_title = itemView.FindViewById<TextView>(Resource.Id.identity_selection_title);
            identity_selection_desc = itemView.FindViewById<TextView>(Resource.Id.identity_selection_desc);
            identity_selection_icon = itemView.FindViewById<ImageView>(Resource.Id.identity_selection_icon);
            identity_summary_recyclerview = itemView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.identity_summary_recyclerview);
            identity_summary_devider = itemView.FindViewById<View>(Resource.Id.identity_summary_devider);
        }

        public async void SetHolder(CachingViewHolder holder, Selfcare.PCL.IdentityProvider identityProvider, Context context, int position)
        {
            try
            {
                // Stored so handlers attached outside this class can read the current binding.
                this.context = context;
                this.IdentityProvider = identityProvider;

                // A null provider leaves both texts null, which the TextView shows as empty.
                identity_selection_title.Text = identityProvider?.title;
                identity_selection_desc.Text = identityProvider?.description;
                // The icon is loaded only for a non-null, non-empty URL. Otherwise the image view
                // keeps what it had.
                if (identityProvider?.icon !=null)
                {
                    if (identityProvider?.icon != "")
                    {
                        // The URL is the cache key, and CacheType.All keeps the icon in memory and
                        // on disk.
                        ImageService.Instance.LoadUrl(identityProvider?.icon).Success(() =>
                        {

                        }).Error((exception) =>
                        {

                        }).CacheKey(identityProvider?.icon).WithCache(FFImageLoading.Cache.CacheType.All).Into(identity_selection_icon);
                    }
                }


            }
            catch (Exception ex)
            {

            }
        }

    }
}
