/*
 * Holds the views for one eSIM choice in a list and makes the whole row clickable. SetHolder
 * writes the name and image of one OBSIMDetails and remembers that item, so that a tap raises
 * OnESimSelectionButtonClicked with whichever item the row shows at that moment.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using GarteMex.Droid.Services.CymevikWidgets;

namespace GarteMex.Droid.Services.CymevikAdapters
{
    public class ESimSelectionViewHolder : CymevikViewHolders.BaseViewHolder
    {
        public TextView title_text;
        public OoImageView image;

        /// <summary>
        /// Subscribers get the row's view as sender and the item from the last SetHolder call,
        /// which is null if the row is tapped before it is bound.
        /// </summary>
        public EventHandler<OBSIMDetails> OnESimSelectionButtonClicked;

        protected OBSIMDetails item;

        public ESimSelectionViewHolder(View itemView) : base(itemView)
        {
            title_text = itemView.FindViewById<TextView>(Resource.Id.title_text);
            image = itemView.FindViewById<OoImageView>(Resource.Id.image);

            // The root item view is the click target, so a tap anywhere in the row counts as a
            // selection.
            List<Tuple<View, EventHandler>> Clicks = new List<Tuple<View, EventHandler>>()
            {
                new Tuple<View, EventHandler>(itemView, ESimSelectionButtonClicked),
            };

            SetClicks(Clicks);
        }
        void ESimSelectionButtonClicked(object sender, EventArgs e)
        {
            OnESimSelectionButtonClicked?.Invoke(sender, item);
        }
        public void SetHolder(Context context, ESimSelectionViewHolder holder, OBSIMDetails details, int position)
        {
            // Kept in a field because holders are reused; the click handler reads it later rather
            // than capturing details here.
            item = details;
            title_text.Text = details.name;
            image.ImageUrl = details.image;
        }
    }
}
