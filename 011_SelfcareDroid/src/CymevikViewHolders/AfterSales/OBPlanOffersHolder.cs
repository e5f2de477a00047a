/*
 * Binds one after-sales plan offer row in a RecyclerView list. The constructor looks up the row's
 * views and pairs the Know More and select buttons with their click handlers. SetHolder fills the
 * views from an OBPlanDetails each time the row is bound. The bound plan is kept in the plans
 * field: both click handlers pass it to the OnDetailsSelect and OnPlanSelect events, and GetImage
 * checks it after its download to see whether the row was rebound meanwhile. Offer banners are
 * fetched by GUID once and cached as PNG files on device storage, so later binds of the same plan
 * read the file instead of downloading it.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using Java.IO;
using Selfcare.BL.Enum;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using AndroidX.RecyclerView.Widget;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class OBPlanOffersHolder : BaseViewHolder
    {

        public LanguageManager _languageManager;
        public TextView plan_name_label;
        public TextView text_cug_local_voice;
        public TextView description_cug_local_voice;
        public TextView description_world_roaming;
        public TextView text_eezee_data;
        public TextView description_eezee_data;
        public TextView text_local_voice;
        public TextView text_world_passport;
        public TextView description_world_passport;

        public TextView text_plan_cost;
        public TextView text_validity;
        public TextView description_plan_cost;
        public TextView description_validity;
        private LinearLayout important_info_layout;
        private TextView important_info_label;
        public Button view_detail;
        public Button b2b_action_button;

        public ImageView right_arrow;
        public EventHandler<int> ActionClick;
        public EventHandler<int> DetailClick;
        public Button cug_local_details_icon;

        public LinearLayout layout_roaming;
        public LinearLayout passport_world_layout;
        public LinearLayout view_cug_roaming;
        public View passport_world_devider;
        public View world_roaming_devider;
        //Customised Component

        public OoInfoPrice value_plan_cost;
        public OoInfoPrice value_validity;
        public OoInfoPrice value_world_roaming;
        public OoInfoPrice value_eezee_data;
        public OoInfoPrice value_world_passport;
        public OoInfoPrice value_cug_local_voice;
        public ImageView b2b_offer_ribbon;

        public Context context;
        /// <summary>
        /// Raised with the plan bound when the button is tapped, not the one bound when the handler
        /// was attached; subscribers get the OBPlanDetails as the event argument.
        /// </summary>
        public EventHandler<OBPlanDetails> OnDetailsSelect;
        public EventHandler<OBPlanDetails> OnPlanSelect;

        /// <summary>
        /// Replaced on every SetHolder call; the click handlers and the stale check in GetImage all
        /// read it.
        /// </summary>
        public OBPlanDetails plans;
        public bool isPlanSelected = false;

        static OBPlanDetails selectedPlan;
        private ImageView offer_ribbon;
        public TextView special_addons_title;
        public RecyclerView plan_inclusions_recycler_view;
        public LinearLayout special_add_ons_layout;
        public RecyclerView plan_special_addons_recycler_view;

        public OBPlanOffersHolder(View itemView) : base(itemView)
        {


            plan_name_label = itemView.FindViewById<TextView>(Resource.Id.plan_name_label);
            important_info_layout = itemView.FindViewById<LinearLayout>(Resource.Id.important_info_layout);
            important_info_label = itemView.FindViewById<TextView>(Resource.Id.important_info_label);
            view_detail = itemView.FindViewById<Button>(Resource.Id.view_detail);
            right_arrow = itemView.FindViewById<ImageView>(Resource.Id.right_arrow);
            b2b_action_button = itemView.FindViewById<Button>(Resource.Id.b2b_action_button);
            plan_inclusions_recycler_view = itemView.FindViewById<RecyclerView>(Resource.Id.plan_inclusions_recycler_view);
            special_add_ons_layout = itemView.FindViewById<LinearLayout>(Resource.Id.special_add_ons_layout);
            special_addons_title = itemView.FindViewById<TextView>(Resource.Id.special_addons_title);
            plan_special_addons_recycler_view = itemView.FindViewById<RecyclerView>(Resource.Id.plan_special_addons_recycler_view);
            b2b_offer_ribbon = itemView.FindViewById<ImageView>(Resource.Id.b2b_offer_ribbon);
            offer_ribbon = itemView.FindViewById<ImageView>(Resource.Id.offer_ribbon);


            // Each tuple pairs a button with its handler and is handed to the base class's
            // SetClicks.
            List<Tuple<View, EventHandler>> lstOb = new List<Tuple<View, EventHandler>>
            {
                Tuple.Create<View, EventHandler>(view_detail, DetailsButtonClick),
                Tuple.Create<View, EventHandler>(b2b_action_button, PlanSelect)

            };

            SetClicks(lstOb);


        }
        /// <summary>
        /// Async void: the caller cannot await it, and the image step can finish after the holder
        /// has been rebound to another row; that image is then not shown. Any exception, including
        /// one from an unregistered LanguageManager, is swallowed and leaves the row partly bound.
        /// </summary>
        public async void SetHolder(CachingViewHolder holder, OBPlanDetails plans, Context context, int position)
        {
            try
            {
                // Stored before anything can throw, so the click handlers report this plan even if
                // the rest of the bind fails.
                this.context = context;
                this.plans = plans;



                // When LanguageManager is not registered, the field keeps whatever an earlier bind
                // left, which is null on a fresh holder.
                if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                {
                    _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
                }

                plan_name_label.Text = plans.PlanName;

                b2b_action_button.SetText(_languageManager.Language.Placeholder.Select.ToUpper(), TextView.BufferType.Normal);
                //Show Important Section only if Contract details were present 
                if (string.IsNullOrEmpty(plans.ShahryContractText1))
                    important_info_layout.Visibility = ViewStates.Gone;
                else
                    important_info_layout.Visibility = ViewStates.Visible;

                // The contract text carries literal backslash-n pairs; for example "Term A\nTerm
                // B" as stored is shown on two lines after the replace.
                if (!string.IsNullOrEmpty(plans.ShahryContractText1))
                    important_info_label.SetText(plans.ShahryContractText1.Replace("\\n", "\n"), TextView.BufferType.Normal);

                // A plan without Benefits sets a null title rather than skipping the call.
                special_addons_title.SetText(plans.Benefits?.Title, TextView.BufferType.Normal);

                //Show Know More label
                if (string.IsNullOrEmpty(plans.ShahryKnowMoreHtml))
                {
                    view_detail.Visibility = ViewStates.Gone;
                    right_arrow.Visibility = ViewStates.Gone;
                }
                else
                {
                    view_detail.Visibility = ViewStates.Visible;
                    right_arrow.Visibility = ViewStates.Visible;
                    view_detail.Text = "Know More";
                    // Removing before adding keeps at most one subscription from this path when
                    // the same holder is rebound many times while scrolling; without it, one tap
                    // would raise the event once per earlier bind.
                    view_detail.Click -= DetailsButtonClick;
                    view_detail.Click += DetailsButtonClick;

                    // The select button is rewired only in this branch, when the plan has Know
                    // More HTML.
                    b2b_action_button.Click -= PlanSelect;
                    b2b_action_button.Click += PlanSelect;

                }
                b2b_offer_ribbon.Visibility = plans.IsPopular ? ViewStates.Visible : ViewStates.Gone;
                if (plans.IsPopular)
                {
                    // Picks the drawable by field name through reflection: English uses
                    // banner_popular_en and every other language uses banner_popular_ar.
                    // GetValue(null) reads the static int resource ID.
                    var ribbonPopularID = (int)typeof(Resource.Drawable).GetField(Language.BestMatch == Selfcare.BL.Enum.Language.ENGLISH ? nameof(Resource.Drawable.banner_popular_en) : nameof(Resource.Drawable.banner_popular_ar)).GetValue(null);
                    b2b_offer_ribbon.SetImageResource(ribbonPopularID);
                }

                if (!string.IsNullOrEmpty(plans.Guids))
                {
                    await GetImage(plans.Guids, offer_ribbon);
                }
                else
                    offer_ribbon.Visibility = ViewStates.Gone;

            }
            catch (Exception ex)
            {
            }
        }

        private void PlanSelect(object sender, EventArgs e)
        {

            OnPlanSelect?.Invoke(sender, plans);

        }

        private void DetailsButtonClick(object sender, EventArgs e)
        {
            OnDetailsSelect?.Invoke(sender, plans);
        }

        /// <summary>
        /// Shows the offer banner for a GUID. It downloads the image only when no cached file named
        /// after that GUID exists in the Pictures subfolder of the app's documents folder.
        /// </summary>
        private async Task GetImage(string guid, ImageView offerRibbon)
        {
            try
            {
                if (guid != null)
                {
                    string fileName = guid;
                    // The directory is created on first use so the FileOutputStream below can open
                    // a file inside it.
                    Java.IO.File dir = new Java.IO.File(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), Android.OS.Environment.DirectoryPictures));
                    if (!dir.Exists())
                    {
                        dir.Mkdirs();
                    }
                    Java.IO.File imageFile = new Java.IO.File(dir, fileName);
                    Bitmap bitmap;
                    try
                    {
                        if (!imageFile.Exists())
                        {
                            bitmap = ImageUtils.bytesToBitmap(await Selfcare.Utils.ImageUtils.DownloadImageByGUID(fileName));
                            MemoryStream stream = new MemoryStream();
                            FileOutputStream fos = new FileOutputStream(imageFile);
                            // The decoded bitmap is re-encoded as PNG at quality 100 in memory and
                            // then written in one call, so the cached file is PNG whatever format
                            // was downloaded.
                            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            fos.Write(stream.ToArray());
                            fos.Close();

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed download or write removes the partly written file, so the
                        // banner is hidden below and a later bind downloads it again.
                        imageFile.Delete();
                    }

                    // The download can take long enough for the row to be rebound to another plan.
                    // Comparing the current plan's Guids with this GUID stops the old banner from
                    // appearing on the new row, while the file stays cached for later binds.
                    if (plans?.Guids != guid)
                    {
                        return;
                    }

                    bitmap = BitmapFactory.DecodeFile(imageFile.AbsolutePath);
                    // A missing file here means the download or write failed and the catch above
                    // removed it, so the banner is hidden.
                    if (imageFile.Exists())
                    {
                        BitmapDrawable bitmapReciveRequestsIcon = new BitmapDrawable(offer_ribbon.Context.Resources, bitmap);
                        offer_ribbon.SetImageDrawable(bitmapReciveRequestsIcon);
                        offer_ribbon.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        offer_ribbon.Visibility = ViewStates.Gone;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
