/*
 * Binds one row of an after-sales plan selection list from a CoreService. The constructor finds
 * the title, two subtitle views and a tick mark, and SetHolder shows each text only when its value
 * is non-empty. The tick mark follows the title, so a row without a title shows neither.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class OBPlanSelectionItemHolder : BaseViewHolder
    {
        public CoreService coreService;

        public TextView title;
        public TextView sub_title1;
        public TextView sub_title2;
        public ImageView tick_mark_image;
        protected LanguageManager _languageManager;


        public OBPlanSelectionItemHolder(View itemView) : base(itemView)
        {
            tick_mark_image = itemView.FindViewById<ImageView>(Resource.Id.tick_mark_image);
            title = itemView.FindViewById<TextView>(Resource.Id.package_title);
            sub_title1 = itemView.FindViewById<TextView>(Resource.Id.text_no);
            sub_title2 = itemView.FindViewById<TextView>(Resource.Id.text_m);

            // Looked up once per holder rather than per bind; left null when no LanguageManager is
            // registered.
            if (GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                _languageManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<LanguageManager>();
            }
        }

        public void SetHolder(CachingViewHolder holder, CoreService coreService, Context context, int position)
        {
            // A null coreService throws on the first read and the exception is swallowed, leaving
            // the views as the previous bind set them; this.coreService is still set to null.
            try
            {
                this.coreService = coreService;

                // Null and empty titles are treated alike; Gone rather than Invisible lets the row
                // collapse the space.
                if (!(coreService.title == null || coreService.title == ""))
                {
                    title.Visibility = ViewStates.Visible;
                    tick_mark_image.Visibility = ViewStates.Visible;
                    title.Text = coreService.title ;

                }
                else
                {
                    title.Visibility = ViewStates.Gone;
                    tick_mark_image.Visibility = ViewStates.Gone;
                }
                // Each subtitle is handled on its own, so a row can show sub_title2 with no
                // sub_title1.
                if (!(coreService.subTitle1 == null || coreService.subTitle1 == ""))
                {
                    sub_title1.Visibility = ViewStates.Visible;
                    sub_title1.Text =coreService.subTitle1;

                }
                else
                {
                    sub_title1.Visibility = ViewStates.Gone;
                }
                if (!(coreService.subTitle2 == null || coreService.subTitle2 == ""))
                {
                    sub_title2.Visibility = ViewStates.Visible;
                    sub_title2.Text = coreService.subTitle2;

                }
                else
                {
                    sub_title2.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
            }


          
        }




    }
}
