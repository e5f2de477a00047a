/*
 * Binds a numbered step row: the circle shows the 1-based position, and the title and first
 * description entry come from the summary. Any exception, such as an empty description list, is
 * caught, so the row keeps its previous texts.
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
    public class IdentitySummaryHolder : BaseViewHolder
    {
        public Selfcare.PCL.Summary Summary;

        public TextView id_scanning_circle;
        public TextView id_scanning_title;
        public TextView id_scanning_desc;
        public View vertical_line;
        protected LanguageManager _languageManager;

        public IdentitySummaryHolder(View itemView) : base(itemView)
        {
            id_scanning_circle = itemView.FindViewById<TextView>(Resource.Id.id_scanning_circle);
            vertical_line = itemView.FindViewById<View>(Resource.Id.vertical_line);
            id_scanning_title = itemView.FindViewById<TextView>(Resource.Id.id_scanning_title);
            id_scanning_desc = itemView.FindViewById<TextView>(Resource.Id.id_scanning_desc);
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                this._languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }

        }

        public void SetHolder(CachingViewHolder holder, Selfcare.PCL.Summary summary, Context context, int position)
        {
            try
            {
                Summary = summary;
                // Positions are 0-based, so position 0 shows "1" and position 4 shows "5".
                id_scanning_circle.Text = (position + 1).ToString();

                id_scanning_title.Text = summary.title;
                // Only the first description entry is shown. An empty list throws here, after the
                // title was already set.
                id_scanning_desc.Text = summary.description[0];
            }
            catch (Exception ex)
            {

            }
        }

    }
}
