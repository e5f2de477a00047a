/*
 * Fills one B2B prepaid plan card in a recycler list from a B2BPlanOfferResponseModel. The
 * constructor looks up every child view once. SetHolder then stores the plan and context, fetches
 * the LanguageManager from SimpleIoc, and writes localized labels, formatted inclusion values,
 * colours, text sizes and fonts into those views. It also hides the roaming and social-data rows
 * when their quotas are empty or zero. Partway through, SetHolder calls
 * setEezeeDataDescriptionColor, which relies on the context and language manager it has just set.
 * The click handlers read the plans field at click time, so they report the plan bound last.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Content;
using System;
using View = Android.Views.View;
using System.Linq;
using Android.Util;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Color = Android.Graphics.Color;
using Selfcare.Utils;
using JavaObject = Java.Lang.Object;
using JavaString = Java.Lang.String;
using Environment = System.Environment;
using TextView = Android.Widget.TextView;

using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Activities.AfterSales;
using GarteMex.Droid.Services.Converters;
using Android.Content.Res;
using Selfcare.PCL.B2B.DAL.Models;
using Java.Sql;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class B2BPlanOffersHolder : Selfcare.Droid.CymevikViewHolders.Base.BaseViewHolder
    {
        /// <summary>
        /// Refreshed from SimpleIoc on every SetHolder call when the manager is registered;
        /// otherwise the value from an earlier bind is kept.
        /// </summary>
        public PCL.CymevikCore.Managers.LanguageManager _languageManager;
        public TextView plan_name_label;
        public TextView text_cug_local_voice;
        public TextView description_cug_local_voice,
            description_world_roaming,
            text_eezee_data,
            description_eezee_data,
            text_local_voice,
            text_world_passport,
            description_world_passport,
            text_plan_cost,
            text_validity,
            description_plan_cost,
            description_validity;
        public Button view_detail,
            b2b_action_button;
        public EventHandler<int> ActionClick = delegate { };
        public EventHandler<int> DetailClick = delegate { };
        public Button cug_local_details_icon;
        public LinearLayout layout_roaming,
            passport_world_layout,
            view_cug_roaming;
        public View passport_world_devider,
            world_roaming_devider;

        public Selfcare.Droid.CymevikWidgets.OoInfoPrice
    value_plan_cost,
    value_validity,
    value_world_roaming,
    value_eezee_data,
    value_world_passport,
    value_cug_local_voice;
        public ImageView b2b_offer_ribbon;
        /// <summary>
        /// Set by SetHolder and used by setEezeeDataDescriptionColor to load fonts; it is null
        /// until the first bind.
        /// </summary>
        public Context context;
        /// <summary>
        /// Both events carry the plan bound last. They start as empty delegates, so raising them
        /// needs no listener.
        /// </summary>
        public EventHandler<B2BPlanOfferResponseModel> OnDetailsSelect = delegate { };
        public EventHandler<B2BPlanOfferResponseModel> OnPlanSelect = delegate { };

        /// <summary>
        /// Last plan passed to SetHolder, read later by PlanSelect and DetailsButtonClick.
        /// </summary>
        public B2BPlanOfferResponseModel plans;
        public bool isPlanSelected = false;

        private static B2BPlanOfferResponseModel selectedPlan;

        /// <summary>
        /// Resolves each child view once per holder by resource id, so the item layout must contain
        /// all of these ids; later binds only change the views' contents.
        /// </summary>
        public B2BPlanOffersHolder(View itemView) : base(itemView)
        {
            plan_name_label = itemView.FindViewById<TextView>(Resource.Id.label_plan_name);
            view_detail = itemView.FindViewById<Button>(Resource.Id.btnPlanActionLink);
            b2b_action_button = itemView.FindViewById<Button>(Resource.Id.btnSelect);
            cug_local_details_icon = itemView.FindViewById<Button>(Resource.Id.cug_local_details_icon);

            text_cug_local_voice = itemView.FindViewById<TextView>(Resource.Id.text_cug_local_voice);
            value_cug_local_voice = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_cug_local_voice);
            description_cug_local_voice = itemView.FindViewById<TextView>(Resource.Id.description_cug_local_voice);

            value_world_roaming = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_world_roaming);
            description_world_roaming = itemView.FindViewById<TextView>(Resource.Id.description_world_roaming);

            text_eezee_data = itemView.FindViewById<TextView>(Resource.Id.text_eezee_data);
            value_eezee_data = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_eezee_data);
            description_eezee_data = itemView.FindViewById<TextView>(Resource.Id.description_eezee_data);

            text_local_voice = itemView.FindViewById<TextView>(Resource.Id.text_local_voice);

            text_world_passport = itemView.FindViewById<TextView>(Resource.Id.text_world_passport);
            value_world_passport = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_world_passport);
            description_world_passport = itemView.FindViewById<TextView>(Resource.Id.description_world_passport);


            text_plan_cost = itemView.FindViewById<TextView>(Resource.Id.text_plan_cost);
            value_plan_cost = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_plan_cost);
            description_plan_cost = itemView.FindViewById<TextView>(Resource.Id.description_plan_cost);

            description_plan_cost = itemView.FindViewById<TextView>(Resource.Id.description_plan_cost);
            value_validity = itemView.FindViewById<Selfcare.Droid.CymevikWidgets.OoInfoPrice>(Resource.Id.value_validity);
            text_validity = itemView.FindViewById<TextView>(Resource.Id.text_validity);
            description_validity = itemView.FindViewById<TextView>(Resource.Id.description_validity);

            layout_roaming = itemView.FindViewById<LinearLayout>(Resource.Id.layout_roaming);
            passport_world_layout = itemView.FindViewById<LinearLayout>(Resource.Id.passport_world_layout);
            passport_world_devider = itemView.FindViewById<View>(Resource.Id.passport_world_devider);
            world_roaming_devider = itemView.FindViewById<View>(Resource.Id.world_roaming_devider);
            b2b_offer_ribbon = itemView.FindViewById<ImageView>(Resource.Id.b2b_offer_ribbon);

            view_cug_roaming = itemView.FindViewById<LinearLayout>(Resource.Id.view_cug_roaming);
        }

        /// <summary>
        /// Runs on the UI thread like any view update. context must be non-null, since the fonts
        /// and the data description are loaded from it.
        /// </summary>
        public void SetHolder(CachingViewHolder holder, B2BPlanOfferResponseModel plans,Context context,int position)
        {
            this.context = context;
            this.plans = plans;
            if (GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.IsRegistered<PCL.CymevikCore.Managers.LanguageManager>())
            {
                _languageManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<PCL.CymevikCore.Managers.LanguageManager>();
            }

            // oscars_regular_free_regular holds OSCAR_SEMIBOLD and is used for the data, social
            // data and price values. oscars_regular_free_regular_value holds OSCAR_REGULAR_NEW and
            // is used here only for the price's VAT suffix.
            Android.Graphics.Typeface oscars_regular_free_regular = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.OSCAR_SEMIBOLD);
            Android.Graphics.Typeface oscars_regular_free_regular_value = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.OSCAR_REGULAR_NEW);



            // The plan name follows Globals.ActiveLanguage: Arabic shows PlanNameAr and any other
            // language shows PlanNameEn. The ribbon further down follows Globals.BestMatch
            // instead.
            if (Selfcare.Utils.Globals.ActiveLanguage == BL.Enum.Language.ARABIC)
            {
                plan_name_label.Text = plans.PlanNameAr;
            }
            else
            {
                plan_name_label.Text = plans.PlanNameEn;
            }

            text_cug_local_voice.Text = _languageManager.Language.Label.B2BPrepaidWorldRoaming.ToUpper();

            LinearLayout.LayoutParams cugRoamingLayoutParams = null;
            // Only the exact text "0" counts as no international minutes: "0" hides the
            // description and info icon and makes the block 250 pixels tall. "00", an empty string
            // or a missing Inclusions shows them at 300 pixels.
            if (plans.Inclusions?.InternationalMins != "0")
            {
                description_cug_local_voice.Visibility = ViewStates.Visible;
                description_cug_local_voice.Text = _languageManager.Language.Label.B2BPrepaidLocalIndPakBan;
                cug_local_details_icon.Visibility = ViewStates.Visible;
                // The int height in MarginLayoutParams is in raw pixels, not dp, so the block's
                // height in dp varies with screen density.
                cugRoamingLayoutParams = new LinearLayout.LayoutParams(new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, 300));
            }
            else
            {
                description_cug_local_voice.Visibility = ViewStates.Gone;
                cug_local_details_icon.Visibility = ViewStates.Gone;
                cugRoamingLayoutParams = new LinearLayout.LayoutParams(new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, 250));
            }
            view_cug_roaming.LayoutParameters = cugRoamingLayoutParams;

            // Quotas of 3000 minutes or more show the Unlimited label with no unit, for example
            // "3000" or "5000"; "500" shows 500 with the minutes unit. An empty quota falls to the
            // else branch and shows only the unit. A non-empty quota must be integer text for
            // Convert.ToInt32.
            if (!string.IsNullOrEmpty(plans.Inclusions.CugVoiceQuota) && Convert.ToInt32(plans.Inclusions.CugVoiceQuota) >= 3000)
            {
                value_cug_local_voice.PriceValueText = _languageManager.Language.Label.Unlimited;
                value_cug_local_voice.PricePeriodText = "";
            }
            else
            {
                value_cug_local_voice.PriceValueText = plans.Inclusions.CugVoiceQuota;
                value_cug_local_voice.PricePeriodText = _languageManager.Language.Unit.Min;
            }
           

            // Roaming minutes are the sum of international and any-network minutes, for example
            // "60" + "40" shows 100. A value that is missing or not an integer counts as 0.
            int.TryParse(plans.Inclusions?.InternationalMins, out int internationalMins);
            int.TryParse(plans.Inclusions?.AnynetMinutes, out int anynetMinutes);
            value_world_roaming.PriceValueText = (internationalMins + anynetMinutes).ToString();
            value_world_roaming.PricePeriodText = _languageManager.Language.Unit.Min;
            // The CUG and roaming values share the green #99CC00, but the CUG value is drawn
            // larger (22/16 sp against 20/12 sp).
            value_cug_local_voice.PriceValue.SetTextColor(ColorConverter.Convert("#99CC00"));
            value_cug_local_voice.PricePeriod.SetTextColor(ColorConverter.Convert("#99CC00"));
            value_cug_local_voice.PriceValue.SetTextSize(ComplexUnitType.Sp, 22);
            value_cug_local_voice.PricePeriod.SetTextSize(ComplexUnitType.Sp, 16);

            text_local_voice.Text = _languageManager.Language.Label.B2BPrepaidCUGAndLocalVoice;
            // Cleared on every bind so a recycled holder shows no roaming description.
            description_world_roaming.Text = "";

            value_world_roaming.PriceValue.SetTextColor(ColorConverter.Convert("#99CC00"));
            value_world_roaming.PricePeriod.SetTextColor(ColorConverter.Convert("#99CC00"));
            value_world_roaming.PriceValue.SetTextSize(ComplexUnitType.Sp, 20);
            value_world_roaming.PricePeriod.SetTextSize(ComplexUnitType.Sp, 12);

            text_eezee_data.Text = _languageManager.Language.Label.InclusionLocalDataonlyLabel;
            // Must run after context and _languageManager are set above, since the helper loads
            // fonts from context and reads its text from the language manager.
            setEezeeDataDescriptionColor();
            // Value and unit come from the same EezeeData string through the
            // ToReadableDataGrantValue and ToReadableDataGrantUnit pair; social data below uses
            // the same pair.
            value_eezee_data.PriceValueText = plans.Inclusions.EezeeData.ToReadableDataGrantValue(2).ToString();
            value_eezee_data.PricePeriodText = plans.Inclusions.EezeeData.ToReadableDataGrantUnit();

            value_eezee_data.PriceValue.SetTextColor(ColorConverter.Convert("#65C4DB"));
            value_eezee_data.PricePeriod.SetTextColor(ColorConverter.Convert("#65C4DB"));
            value_eezee_data.PriceValue.SetTextSize(ComplexUnitType.Sp, 26);
            value_eezee_data.PricePeriod.SetTextSize(ComplexUnitType.Sp, 16);


            // Data and social data values and units both use the semibold font loaded above.
            value_eezee_data.PriceValue.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);
            value_eezee_data.PricePeriod.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);



            text_world_passport.Text = _languageManager.Language.Label.B2BPrepaidSocialData;
            description_world_passport.Text = _languageManager.Language.Label.B2BPrepaidIn100Countries;
            value_world_passport.PriceValueText = plans.Inclusions.SocialData.ToReadableDataGrantValue(2).ToString();
            value_world_passport.PricePeriodText = plans.Inclusions.SocialData.ToReadableDataGrantUnit();
            value_world_passport.PriceValue.SetTextColor(ColorConverter.Convert("#65C4DB"));
            value_world_passport.PricePeriod.SetTextColor(ColorConverter.Convert("#65C4DB"));
            value_world_passport.PriceValue.SetTextSize(ComplexUnitType.Sp, 20);
            value_world_passport.PricePeriod.SetTextSize(ComplexUnitType.Sp, 12);
            value_world_passport.PriceValue.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);
            value_world_passport.PricePeriod.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);

            // The roaming row and its divider are keyed to CugVoiceQuota, not to the roaming
            // minutes. An empty quota or one that parses to zero, such as "0", hides both.
            if (string.IsNullOrEmpty(plans.Inclusions.CugVoiceQuota) || float.Parse(plans.Inclusions.CugVoiceQuota) == 0)
            {
                layout_roaming.Visibility = ViewStates.Gone;
                world_roaming_devider.Visibility = ViewStates.Gone;
            }
            else
            {
                layout_roaming.Visibility = ViewStates.Visible;
                world_roaming_devider.Visibility = ViewStates.Visible;
            }

            // Social data follows the same rule: an empty or zero SocialData hides the passport
            // row and its divider, and any other number shows them.
            if (string.IsNullOrEmpty(plans.Inclusions.SocialData) || float.Parse(plans.Inclusions.SocialData) == 0)
            {
                passport_world_layout.Visibility = ViewStates.Gone;
                passport_world_devider.Visibility = ViewStates.Gone;
            }
            else
            {
                passport_world_layout.Visibility = ViewStates.Visible;
                passport_world_devider.Visibility = ViewStates.Visible;

            }
            text_plan_cost.Text = _languageManager.Language.Label.B2BPrepaidPlanCostTitle;
            description_plan_cost.Text = _languageManager.Language.Label.B2BPrepaidForThePlan;
            value_plan_cost.PriceCurrencyText = _languageManager.Language.Unit.OmrSymbol;
            // Price is printed with its default ToString, with no rounding or fixed decimal places
            // applied here.
            value_plan_cost.PriceValueText = plans.Price.ToString();
            value_plan_cost.PricePeriodText = Selfcare.Utils.Globals.VAT_PLUS_TEXT;
            value_plan_cost.PriceCurrency.SetTextSize(ComplexUnitType.Sp, 15);
            value_plan_cost.PriceValue.SetTextSize(ComplexUnitType.Sp, 20);
            value_plan_cost.PricePeriod.SetTextSize(ComplexUnitType.Sp, 13);

            value_plan_cost.PriceCurrency.SetTextColor(ColorConverter.Convert("#ED1C24"));
            value_plan_cost.PriceValue.SetTextColor(ColorConverter.Convert("#ED1C24"));
            value_plan_cost.PricePeriod.SetTextColor(ColorConverter.Convert("#7A7A7A"));
            value_plan_cost.PriceCurrency.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);
            value_plan_cost.PriceValue.SetTypeface(oscars_regular_free_regular, TypefaceStyle.Normal);
            value_plan_cost.PricePeriod.SetTypeface(oscars_regular_free_regular_value, TypefaceStyle.Normal);

            text_validity.Text = _languageManager.Language.Label.B2BPrepaidValidityTitle;
            // Validity is used twice: it is inserted into the auto-renew description format string
            // and shown raw as the value next to the days label.
            description_validity.Text = string.Format(_languageManager.Language.Label.B2BPrepaidAutoRenewDescription, plans.Inclusions.Validity);
            value_validity.PriceValueText = plans.Inclusions.Validity;
            value_validity.PriceValue.SetTextColor(ColorConverter.Convert("#ED1C24"));
            value_validity.PricePeriodText = _languageManager.Language.Label.B2BPrepaidValidityDays;
            value_validity.PricePeriod.SetTextColor(ColorConverter.Convert("#ED1C24"));


            // The ribbon is shown only for popular plans and hidden otherwise, so a recycled
            // holder never keeps an earlier plan's ribbon.
            b2b_offer_ribbon.Visibility = plans.Inclusions.IsPopular ? ViewStates.Visible : ViewStates.Gone;



            if (plans.Inclusions.IsPopular)
            {
                // The banner is found by reflection on the generated drawable constants:
                // banner_popular_en when BestMatch is English, banner_popular_ar for any other
                // language. GetValue(null) reads the static field's resource id.
                var idField = typeof(_Microsoft.Android.Resource.Designer.ResourceConstant.Drawable).GetField(Selfcare.Utils.Globals.BestMatch == BL.Enum.Language.ENGLISH ? "banner_popular_en" : "banner_popular_ar");
                int resourceId = (int)idField.GetValue(null);

                b2b_offer_ribbon.SetImageResource(resourceId);
            }



            b2b_action_button.SetText(_languageManager.Language.Placeholder.Select.ToUpper(), TextView.BufferType.Normal);
            view_detail.SetText(_languageManager.Language.BtnLabel.ViewDetails.ToLower(), TextView.BufferType.Normal);


            // Removing the handler before adding it keeps exactly one subscription when the holder
            // is rebound, so a click raises OnDetailsSelect once. Both the link and the info icon
            // raise the same event.
            view_detail.Click -= DetailsButtonClick;
            view_detail.Click += DetailsButtonClick;
            cug_local_details_icon.Click -= DetailsButtonClick;
            cug_local_details_icon.Click += DetailsButtonClick;

        }

        /// <summary>
        /// Raises OnPlanSelect with the plan bound last, passing the clicked view as sender.
        /// </summary>
        private void PlanSelect(object sender, EventArgs e)
        {
            OnPlanSelect?.Invoke(sender, plans);
        }

        /// <summary>
        /// Shared by the details link and the CUG info icon. The receiver gets the plan bound last,
        /// not the one bound when the handler was attached.
        /// </summary>
        private void DetailsButtonClick(object sender, EventArgs e)
        {
            OnDetailsSelect?.Invoke(sender, plans);

        }

        /// <summary>
        /// Rebuilds the EEZEE data description as spans. The text is split on spaces with empty
        /// entries dropped, each word gets black colour and a font, and a single space follows
        /// every word. A word exactly equal to the upper-cased Unlimited label gets OSCAR_SEMIBOLD,
        /// and any other word gets OSCAR_REGULAR_NEW. For example, if the label upper-cases to
        /// UNLIMITED, then "UNLIMITED  data" becomes "UNLIMITED data " with only UNLIMITED in
        /// semibold, while "Unlimited" or "UNLIMITED," would not match.
        /// </summary>
        private void setEezeeDataDescriptionColor()
        {
            description_eezee_data.Text = _languageManager.Language.Label.B2BPrepaidEEZEEDataFullSpeedDescription;
            string fullDescriptionText = description_eezee_data.Text;
            string[] words = fullDescriptionText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Android.Text.SpannableStringBuilder ssb = new Android.Text.SpannableStringBuilder();
            Android.Graphics.Typeface oscars_regular_free_regular = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.OSCAR_SEMIBOLD);
            Android.Graphics.Typeface oscars_regular_free_regular_value = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(context, Resource.Font.OSCAR_REGULAR_NEW);
            // With no words, as for an empty or all-space label, the plain text set above stays in
            // place.
            if (words.Count()>0)
            {
                foreach (var word in words)
                {
                    Android.Text.SpannableString spannableString = new Android.Text.SpannableString(word);
                    if (word.Equals(_languageManager.Language.Label.Unlimited.ToUpper()))
                    {
                        spannableString.SetSpan(new CustomTypefaceSpan(oscars_regular_free_regular), 0,spannableString.Length(), Android.Text.SpanTypes.ExclusiveInclusive);
                        spannableString.SetSpan(new ForegroundColorSpan(ColorConverter.Convert("#000000")), 0, spannableString.Length(),Android.Text.SpanTypes.ExclusiveInclusive);
          
                        ssb.Append(spannableString);
                    }
                    else
                    {
                        spannableString.SetSpan(new CustomTypefaceSpan(oscars_regular_free_regular_value), 0, spannableString.Length(), Android.Text.SpanTypes.ExclusiveInclusive);
                        spannableString.SetSpan(new ForegroundColorSpan(ColorConverter.Convert("#000000")), 0, spannableString.Length(),Android.Text.SpanTypes.ExclusiveInclusive);

                        ssb.Append(spannableString);
                    }
                    ssb.Append(" ");
                }
                // BufferType.Spannable keeps the spans on the TextView's text.
                description_eezee_data.SetText(ssb, TextView.BufferType.Spannable);
            }
            
        }
    }
    
}
