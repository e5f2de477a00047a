/*
 * Shows one line of SIM details with a tick mark. When the text is null or empty, both the text
 * and the tick are hidden, so a recycled row does not keep its previous line.
 */
using GalaSoft.MvvmLight.Ioc;
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;
using System;

using GarteMex.Droid;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class ChooseSimTextItemHolder : BaseViewHolder
    {
        /// <summary>
        /// Keeps the last bound text, including null or empty values, for callers that read the
        /// holder.
        /// </summary>
        public string SimDetailsText;
        public TextView title;
        public TextView sub_title1, sub_title2;
        public ImageView tick_mark_image;
        protected LanguageManager _languageManager;

        public ChooseSimTextItemHolder(View itemView) : base(itemView)
        {
            tick_mark_image = itemView.FindViewById<ImageView>(Resource.Id.tick_mark_image);
            title = itemView.FindViewById<TextView>(Resource.Id.choose_line_summary_sim_details_value);
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                this._languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }
        }

        public void SetHolder(CachingViewHolder holder, String simDetailsText, Context context, int position)
        {
            try
            {
                SimDetailsText = simDetailsText;

                // Visibility is set in both branches because a recycled row may arrive with either
                // state.
                if (simDetailsText != null && simDetailsText != "")
                {
                    title.Visibility = ViewStates.Visible;
                    tick_mark_image.Visibility = ViewStates.Visible;
                    title.Text = simDetailsText;
                }
                else
                {
                    title.Visibility = ViewStates.Gone;
                    tick_mark_image.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {


            }
        }
    }


}
