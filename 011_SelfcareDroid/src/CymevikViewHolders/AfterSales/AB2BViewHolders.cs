/*
 * Binds two kinds of list rows: benefit rows that show a description and an image fetched by GUID,
 * and plan-inclusion rows that show a title, a description and an amount/period pair styled by
 * inclusion type. Benefit images are cached on disk as PNG files named by their GUID, and a
 * download happens only when no such file exists yet. Because rows are recycled, the benefit
 * holder records the GUID of its latest binding and drops any image result that arrives for an
 * older one. Plan rows use the row position's parity to place their dividers.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.CymevikViewHolders.Base;
using System;
using System.IO;
using System.Threading.Tasks;

using Environment = System.Environment;

using File = Java.IO.File;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using GarteMex.Droid;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    /// <summary>
    /// Row for one benefit. The image view stays hidden unless a cached or downloaded image for the
    /// benefit's GUID is found.
    /// </summary>
    public class OBPlanBenefitsItemHolder : BaseViewHolder
    {
        public TextView item_title;
        public ImageView item_image;
        /// <summary>
        /// GUID of the most recent binding. GetImage compares it after its await, so a download
        /// that finishes after the row was rebound to another benefit leaves the view alone.
        /// </summary>
        private string current_guid;

        public OBPlanBenefitsItemHolder(View itemView) : base(itemView)
        {
            item_title = itemView.FindViewById<TextView>(Resource.Id.item_title);
            item_image = itemView.FindViewById<ImageView>(Resource.Id.item_image);
        }

        /// <summary>
        /// async void, so callers cannot await it, and exceptions are caught here. The image is
        /// hidden before loading so a recycled row never shows the previous benefit's picture while
        /// the new one is fetched.
        /// </summary>
        public async void SetHolder(CachingViewHolder holder, OBbenefitsItem benefit, Context context, int position)
        {
            try
            {
                item_title.Text = benefit.Description;
                current_guid = benefit.Guid;
                item_image.Visibility = ViewStates.Gone;
                if (!string.IsNullOrEmpty(benefit.Guid))
                {
                    await GetImage(benefit.Guid);
                }
                else
                {
                    item_image.Visibility = ViewStates.Gone;
                }

            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Resolves the image through the disk cache, downloading only on a miss, then decodes the
        /// file from disk and shows it if the row still belongs to this GUID.
        /// </summary>
        async Task GetImage(string guid)
        {
            try
            {
                if (guid != null)
                {
                    string imageGuid = guid;
                    // Cache folder is the Pictures directory name combined with the documents
                    // path, created on first use so the file write below has a parent directory.
                    File sdCardDirectory = new File(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Android.OS.Environment.DirectoryPictures));

                    if (!sdCardDirectory.Exists())
                    {
                        sdCardDirectory.Mkdirs();
                    }

                    // The file name is the GUID itself, so every row bound to the same GUID reuses
                    // one cached file.
                    File imageFile = new File(sdCardDirectory, imageGuid);
                    try
                    {
                        if (!imageFile.Exists())
                        {
                            // On a miss the downloaded bytes are decoded to a bitmap and
                            // re-encoded as PNG at quality 100 in memory, and only then written,
                            // so the cache always holds PNG data.
                            var bits = await Selfcare.Utils.ImageUtils.DownloadImageByGUID(imageGuid);
                            Bitmap bitmap = ImageUtils.bytesToBitmap(bits);
                            MemoryStream ms = new MemoryStream();
                            Java.IO.FileOutputStream fileOutput = new Java.IO.FileOutputStream(imageFile);
                            bitmap.Compress(Bitmap.CompressFormat.Png, 100, ms);
                            fileOutput.Write(ms.ToArray());
                            fileOutput.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Deleting the possibly partial file makes the next binding download again
                        // instead of decoding a truncated file. The view is hidden only if this
                        // row still shows this GUID.
                        imageFile.Delete();
                        if (guid == current_guid)
                            item_image.Visibility = ViewStates.Gone;
                    }

                    // Stale result: the row was rebound while awaiting, so nothing is drawn here.
                    if (guid != current_guid)
                    {
                        return;
                    }

                    // Both the fresh-download and cached paths decode the same file, so the
                    // displayed image is always what is on disk.
                    Bitmap myBitmap = BitmapFactory.DecodeFile(imageFile.AbsolutePath);

                    // After a failed download the file was deleted, so this check keeps the view
                    // hidden in that case.
                    if (imageFile.Exists())
                    {

                        var bitmapDrawable = new BitmapDrawable(item_image.Context.Resources, myBitmap);
                        item_image.SetImageDrawable(bitmapDrawable);
                        item_image.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        item_image.Visibility = ViewStates.Gone;
                    }
                }                
            }
            catch (Exception ex)
            {

            }
        }

    }
    /// <summary>
    /// Row for one plan inclusion. Row parity controls the dividers, and InclusionType picks the
    /// color and text sizes of the amount and period.
    /// </summary>
    public class OBPlanItemHolder : BaseViewHolder
    {
        public Selfcare.Droid.CymevikWidgets.OoInfoPriceNew PlanItemValue;
        public TextView PlanItemTitle;
        public TextView PlanItemDesc;
        public OBPlanItem Inclusions;
        public View HorizantalDevider;
        public View VerticalDevider;
        /// <summary>
        /// Resolved only when registered in SimpleIoc, otherwise null. Only the ROLL_OVER_DATA
        /// branch reads it.
        /// </summary>
        protected LanguageManager _languageManager;

        public OBPlanItemHolder(View itemView) : base(itemView)
        {
            PlanItemTitle = itemView.FindViewById<TextView>(Resource.Id.plan_item_title);
            PlanItemValue = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPriceNew>(Resource.Id.plan_item_value);
            PlanItemDesc = itemView.FindViewById<TextView>(Resource.Id.plan_item_desc);
            HorizantalDevider = itemView.FindViewById<View>(Resource.Id.horizantal_devider);
            VerticalDevider = itemView.FindViewById<View>(Resource.Id.vertical_devider);
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                this._languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }
        }

        /// <summary>
        /// Every branch sets both colors and both text sizes, so a recycled row never keeps the
        /// styling of its previous inclusion type.
        /// </summary>
        public  void SetHolder(CachingViewHolder holder, OBPlanItem inclusions, Context context, int position)
        {
            try
            {
                this.Inclusions = inclusions;
                // The nested conditional turns a null Title into "" and keeps any other value,
                // e.g. null gives "" and "Data" stays "Data". The same pattern is used for the
                // amount and unit below.
                this.PlanItemTitle.Text = inclusions.Title != ""? inclusions.Title : inclusions.Title != null ? inclusions.Title : "";
                // VatInfo and Description are joined with one space. A null part contributes
                // nothing to the concatenation.
                string PlanItemDescString = inclusions.VatInfo + " "+inclusions.Description;
                this.PlanItemDesc.Text = PlanItemDescString != ""? PlanItemDescString : PlanItemDescString != null ? PlanItemDescString : "";
                this.PlanItemValue.PriceValueText = inclusions.Amount != ""? inclusions.Amount : inclusions.Amount != null ? inclusions.Amount : "";
                this.PlanItemValue.PricePeriodText = inclusions.UnitType != "" ? inclusions.UnitType : inclusions.UnitType != null ? inclusions.UnitType : "";
                if (this.PlanItemDesc.Text ==null || this.PlanItemDesc.Text =="")
                {
                    this.PlanItemDesc.Visibility = ViewStates.Gone;
                }
             
               
                // The vertical divider appears only on odd positions whose type is not "DUMMY",
                // e.g. position 3 of type DATA shows it, while position 2 or a DUMMY row hides it.
                if ((inclusions.InclusionType != "DUMMY") && (position % 2 != 0))
                {

                    this.VerticalDevider.Visibility = ViewStates.Visible;
                }
                else
                {

                    this.VerticalDevider.Visibility = ViewStates.Gone;
                }
                // The horizontal divider is 4 px tall and bottom-aligned. Odd positions get a 30
                // px right margin and even positions a 30 px left margin.
                if (position % 2 != 0)
                {
                    Android.Widget.RelativeLayout.LayoutParams layoutParams = new Android.Widget.RelativeLayout.LayoutParams(Android.Widget.RelativeLayout.LayoutParams.WrapContent, 4);
                    layoutParams.SetMargins(0, 0, 30, 0);
                    layoutParams.AddRule(Android.Widget.LayoutRules.AlignParentBottom);
                    this.HorizantalDevider.LayoutParameters = layoutParams;
                }
                else
                {
                    Android.Widget.RelativeLayout.LayoutParams layoutParams = new Android.Widget.RelativeLayout.LayoutParams(Android.Widget.RelativeLayout.LayoutParams.WrapContent, 4);
                    layoutParams.SetMargins(30, 0, 0, 0);
                    layoutParams.AddRule(Android.Widget.LayoutRules.AlignParentBottom);
                    this.HorizantalDevider.LayoutParameters = layoutParams;
                }
                switch (inclusions.InclusionType)
                {
                    // DATA uses a larger amount (26 sp) than the other types (22 sp). Each type
                    // here has its own color.
                    case "DATA":
                        PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#0047BB"));
                        PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#0047BB"));
                        PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 26);
                        this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        break;
                    case "VOICE":
                        PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#3CDBC0"));
                        PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#3CDBC0"));
                        PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                        this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        break;
                    case "SMS":
                        PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#707070"));
                        PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#707070"));
                        PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                        this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        break;
                    // With no amount, the localized roll-over label replaces the amount, the
                    // period is cleared, both are drawn at 13 sp and share the CHARGES color.
                    // Otherwise the SMS styling applies.
                    case "ROLL_OVER_DATA":
                        if (string.IsNullOrEmpty(inclusions.Amount))
                        {
                            this.PlanItemValue.PriceValueText = this._languageManager.Language.Label.DataRollOverLabel;
                            this.PlanItemValue.PricePeriodText = "";
                            PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
                            this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
                            PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#ED1C24"));
                            PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#ED1C24"));
                        }
                        else
                        {
                            PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#707070"));
                            PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#707070"));
                            PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                            this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        }
                        break;
                    // Both UnitType branches set the same amount and unit texts at 22/16 sp. The
                    // color is set after the branch.
                    case "CHARGES":
                        if (inclusions.UnitType == "Days")
                        {

                            this.PlanItemValue.PriceValueText = inclusions.Amount != "" ? inclusions.Amount : inclusions.Amount != null ? inclusions.Amount : "";
                            this.PlanItemValue.PricePeriodText = inclusions.UnitType != "" ? inclusions.UnitType : inclusions.UnitType != null ? inclusions.UnitType : "";
                            PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                            this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);

                        }
                        else
                        {
                            this.PlanItemValue.PriceValueText = inclusions.Amount != "" ? inclusions.Amount : inclusions.Amount != null ? inclusions.Amount : "";
                            this.PlanItemValue.PricePeriodText = inclusions.UnitType != "" ? inclusions.UnitType : inclusions.UnitType != null ? inclusions.UnitType : "";
                            this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                            PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                        }
                        PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#ED1C24"));
                        PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#ED1C24"));
                        break;
                    default:
                        PlanItemValue.PriceValue.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#000000"));
                        PlanItemValue.PricePeriod.SetTextColor(GarteMex.Droid.Services.Converters.ColorConverter.Convert("#000000"));
                        PlanItemValue.PriceValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 22);
                        this.PlanItemValue.PricePeriod.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        break;
                }

            }
            catch (Exception ex)
            {


            }
        }

    }

}
