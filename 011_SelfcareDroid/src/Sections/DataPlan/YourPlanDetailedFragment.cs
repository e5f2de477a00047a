/*
 * Fills one plan-detail page inside PlanDetailActivity from the MatrixxBundle in the public Plan
 * field: the description, the validity text and up to three grant sections (local, roaming,
 * international). It also pushes a title, a bottom-bar label and a price to the host activity. A
 * recurring check control and a one-time check control toggle Plan.IsOneTime and mirror the choice
 * to the activity through SetOneTime. Plan must be set before the view is created, either by the
 * caller or, on legacy pages, from ChangePrepaidBasePlanCommunityListFragment.MatrixxBasePlan.
 * OnCreateView wires the views and the description, then OnViewCreated fills the grants and
 * applies the plan's billing mode.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Android.Text;
using Android.Views;
using Android.Widget;

using Color = Android.Graphics.Color;
using Fragment = AndroidX.Fragment.App.Fragment;
using Selfcare.BL.EntityManager;
using Selfcare.Matrixx.BL;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Selfcare.Droid.Utils;

namespace Selfcare.Droid.Sections.DataPlan
{
    public class YourPlanDetailedFragment : Fragment
    {

        /// <summary>
        /// Argument keys written by NewInstance(bool, bool) and read back in OnCreateView.
        /// </summary>
        private static readonly string IS_FROM_LEGACY = "IS_FROM_LEGACY";
        private static readonly string HAS_ALREADY_PLAN = "HAS_ALREADY_PLAN";
        private View rootView;
        private View localSeparatorLine;
        private View roamingSeparatorLine;
        private View internationaSeparatorLine;
        private LinearLayout localLinear;
        private LinearLayout roamingLinear;
        private LinearLayout internationalLinear;
        private ImageView recurringCheckImage;
        private ImageView oneTimeCheckImage;
        private TextView recurringLabel;
        private TextView oneTimeLabel;
        private TextView descrText;
        /// <summary>
        /// Both flags are rebuilt from Arguments in OnCreateView, so their initial values matter
        /// only before that runs.
        /// </summary>
        private bool isFromLegacy = false;
        private bool hasHalreadyPlan = false;

        /// <summary>
        /// Set from outside before the view is created, except on legacy pages, where OnCreateView
        /// replaces it. Every fill step reads it without a null check.
        /// </summary>
        public MatrixxBundle Plan;

        /// <summary>
        /// Creates a page with no Arguments. OnCreateView then treats it as neither legacy nor
        /// already-planned and relies on the caller setting Plan.
        /// </summary>
        public static YourPlanDetailedFragment NewInstance() {
            var yourPlanDetailedFragment = new YourPlanDetailedFragment();
            return yourPlanDetailedFragment;
        } 

        /// <summary>
        /// isFromLegacy is always stored; the plan flag below is stored only under a condition.
        /// </summary>
        public static YourPlanDetailedFragment NewInstance(bool isFromLegacy, bool hasHalreadyPlan = false) {
            var yourPlanDetailedFragment = new YourPlanDetailedFragment();
            var arg = new Bundle();
            arg.PutBoolean(IS_FROM_LEGACY, isFromLegacy);
			// The already-have-a-plan key is stored only for prepaid numbers. For any other
			// subscription type the key is left out, and the page behaves as if the flag were
			// false.
			if (hasHalreadyPlan && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID) {
                arg.PutBoolean(HAS_ALREADY_PLAN, true);
            }
            yourPlanDetailedFragment.Arguments = arg;
			return yourPlanDetailedFragment;
}

		public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            // Every view is looked up once and kept in a field; the click handlers and UpdateView
            // reuse these fields.
            rootView = inflater.Inflate(Resource.Layout.layout_your_plan_detailed_swipe_page, container, false);
            localSeparatorLine = rootView.FindViewById<View>(Resource.Id.separator_line_local);
            roamingSeparatorLine = rootView.FindViewById<View>(Resource.Id.separator_line_roaming);
            internationaSeparatorLine = rootView.FindViewById<View>(Resource.Id.separator_line_international);
            localLinear = rootView.FindViewById<LinearLayout>(Resource.Id.your_plan_detailed_local_list_linear);
            roamingLinear = rootView.FindViewById<LinearLayout>(Resource.Id.your_plan_detailed_roaming_list_linear);
            internationalLinear = rootView.FindViewById<LinearLayout>(Resource.Id.your_plan_detailed_international_list_linear);
            recurringCheckImage = rootView.FindViewById<ImageView>(Resource.Id.recurring_checkbox);
            oneTimeCheckImage = rootView.FindViewById<ImageView>(Resource.Id.one_time_checkbox);
            recurringLabel = rootView.FindViewById<TextView>(Resource.Id.recurring);
            oneTimeLabel = rootView.FindViewById<TextView>(Resource.Id.one_time);
            descrText = rootView.FindViewById<TextView>(Resource.Id.tvDescription);

            // Only the key's presence is checked, not its value, which is always true when it is
            // written.
            hasHalreadyPlan = (Arguments != null && Arguments.ContainsKey(HAS_ALREADY_PLAN));
            // Without the flag the page is interactive, and each checkbox image and label switches
            // the billing mode. With the flag, the subtitle row is hidden, no click handlers are
            // attached and recurring is forced on.
            if (!hasHalreadyPlan) {
            // isFromLegacy follows the value stored by NewInstance(bool, bool), and is false
            // when no arguments were given.
            isFromLegacy = (Arguments != null && Arguments.GetBoolean(IS_FROM_LEGACY, false));
                if (isFromLegacy) {
                    // Legacy pages take the plan chosen in
                    // ChangePrepaidBasePlanCommunityListFragment and overwrite whatever Plan held.
                    Plan = ChangePrepaidBasePlanCommunityListFragment.MatrixxBasePlan;
                            }
            // Each image shares a handler with its label, so tapping either one switches the mode.
            recurringCheckImage.Click += OnRecurring_Clicked;
            recurringLabel.Click += OnRecurring_Clicked;
            oneTimeCheckImage.Click += OnOneTime_Clicked;
            oneTimeLabel.Click +=OnOneTime_Clicked;
			} else {
                rootView.FindViewById<RelativeLayout>(Resource.Id.sub_title_layout).Visibility = ViewStates.Gone;
                // This runs before OnViewCreated and writes IsOneTime as false. OnViewCreated then
                // reads that value and selects recurring again.
                OnRecurring();
            }

            // The two-character sequence backslash-n in the stored description is replaced with a
            // real newline, so the text breaks across lines.
            if (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC) {
                descrText.Text = Plan.descriptionAr.Replace("\\n", "\n");
            }
            else {
                descrText.Text = Plan.descriptionEn.Replace("\\n", "\n");
            }

            return rootView;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);
            // UpdateView runs first, so the grant rows and the activity labels are filled before
            // the billing mode is applied. The mode call then re-applies Plan.IsOneTime, so the
            // check marks and the activity match the plan.
            UpdateView();
            if (Plan.IsOneTime) {
                OnOneTime_Clicked(null,null);
            } else {
                OnRecurring_Clicked(null,null);
            }
        }

        /// <summary>
        /// Event-handler wrapper; the same recurring logic can also be called directly without a
        /// sender or args.
        /// </summary>
        void OnRecurring_Clicked(object sender , EventArgs e) {
            OnRecurring();
        }

        /// <summary>
        /// Marks recurring as selected (red label, checked image) and one-time as cleared, then
        /// writes the choice to Plan and to the host activity. The cast requires the fragment to
        /// live in a PlanDetailActivity.
        /// </summary>
        void OnRecurring() {
            recurringLabel.SetTextColor(ResourcesExtensions.TryGetColor(Context, Resource.Color.red,Color.Red));
            recurringCheckImage.SetBackgroundResource(Resource.Drawable.checkbox_checked);
                    oneTimeLabel.SetTextColor(ResourcesExtensions.TryGetColor(Context, Resource.Color.textColor,Color.Black));
            oneTimeCheckImage.SetBackgroundResource(Resource.Drawable.checkbox_unchecked);
            // Plan is changed in place, so the choice is written into the same bundle object that
            // the caller, or MatrixxBasePlan on legacy pages, holds.
            Plan.IsOneTime = false;
            ((PlanDetailActivity)Activity).SetOneTime(false);
        }

        /// <summary>
        /// Mirror of OnRecurring: one-time becomes selected, recurring is cleared, and
        /// Plan.IsOneTime and the activity are set to true. OnViewCreated can pass null for sender
        /// and args because neither is read.
        /// </summary>
        void OnOneTime_Clicked(object sender, EventArgs e) {
            oneTimeLabel.SetTextColor(ResourcesExtensions.TryGetColor(Context, Resource.Color.red,Color.Red));
            oneTimeCheckImage.SetBackgroundResource(Resource.Drawable.checkbox_checked);
            recurringLabel.SetTextColor(ResourcesExtensions.TryGetColor(Context, Resource.Color.textColor,Color.Black));
            recurringCheckImage.SetBackgroundResource(Resource.Drawable.checkbox_unchecked);
            Plan.IsOneTime = true;
            ((PlanDetailActivity)Activity).SetOneTime(true);
        }

        private void UpdateView() {
            /**
             * populate the present data plan's data inside the views accordingly to its attributes
             * 
             * */

            string bottomLabel = string.Empty;
            // When CurrentLanguageName is false, Arabic uses TemplateAttributes.ExternalIdArabic
            // and other languages use Name. When it is true, every language uses Name. The result
            // becomes both the activity title and the bottom-bar label.
            if (!Plan.CurrentLanguageName) {
                if (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC) {
                    bottomLabel = Plan.TemplateAttributes.ExternalIdArabic;
                }
                else {
                    bottomLabel = Plan.Name;
                }
            }
            else {
                bottomLabel = Plan.Name;
            }
            // All three sections and their separators start hidden. A section appears only when
            // its Has...Grants flag is set, and none appear when Plan.Attributes is null.
            localLinear.Visibility = ViewStates.Gone;
            roamingLinear.Visibility = ViewStates.Gone;
            internationalLinear.Visibility = ViewStates.Gone;
            localSeparatorLine.Visibility = ViewStates.Gone;
            roamingSeparatorLine.Visibility = ViewStates.Gone;
            internationaSeparatorLine.Visibility = ViewStates.Gone;

            string planDuration = string.Empty;

            if (Plan.Attributes != null) {
                if (HasLocalGrants(Plan.Attributes)) {
                    localLinear.Visibility = ViewStates.Visible;
                    localSeparatorLine.Visibility = ViewStates.Visible;
                    LoadLocalList();
                }

                if (HasRoamingGrants(Plan.Attributes)) {
                    roamingLinear.Visibility = ViewStates.Visible;
                    roamingSeparatorLine.Visibility = ViewStates.Visible;
                    LoadRoamingList();
                }

                if (HasInternationalGrants(Plan.Attributes)) {
                    internationalLinear.Visibility = ViewStates.Visible;
                    internationaSeparatorLine.Visibility = ViewStates.Visible;
                    LoadInternationalList();
                }
    
				// Amount and unit are joined as text with no separator and compared with two
				// Globals constants, which switch the text to localized 7-day or 30-day strings.
				// Any other pair is shown as joined. A missing amount or unit leaves the duration
				// empty.
				if (Plan.Attributes.ValidityAmount != null && Plan.Attributes.ValidityUnit != null) {
                    planDuration = Plan.Attributes.ValidityAmount + Plan.Attributes.ValidityUnit;
                }
            }
            if (planDuration.Equals(Globals.SevenDaysHammer)) {
                rootView.FindViewById<TextView>(Resource.Id.plan_duration).Text = GetString(Resource.String.plan_duration_7_days);
            } else if(planDuration.Equals(Globals.ThirtyDaysHammer)) {
                rootView.FindViewById<TextView>(Resource.Id.plan_duration).Text = GetString(Resource.String.plan_duration_30_days);
            } else {
                rootView.FindViewById<TextView>(Resource.Id.plan_duration).Text = planDuration;
            }


            ((PlanDetailActivity)Activity).SetTitleLabel(bottomLabel);
            ((PlanDetailActivity)Activity).SetBottomBarLabel(bottomLabel);
            ((PlanDetailActivity)Activity).SetBottomBarValue(_GlobalUtils.GetTotalPrice(Plan.Price, Context));
		}

		/// <summary>
		/// Builds an opaque color from the first three GroupColor entries as red, green and blue,
		/// so the array needs at least three items.
		/// </summary>
		private Color ReturnTheTextColor(MatrixxBundleGrantGroup dataPlan) {
            int[] colors = dataPlan.GroupColor;
            return new Color(colors[0], colors[1], colors[2]);
        }

        /// <summary>
        /// Same as ReturnTheTextColor, but reads SecondaryColor.
        /// </summary>
        private Color ReturnTheBackgroundColor(MatrixxBundleGrantGroup dataPlan) {
            int[] colors = dataPlan.SecondaryColor;
            return new Color(colors[0], colors[1], colors[2]);
        }

        /// <summary>
        /// Thin wrappers over the attribute flags that decide which sections UpdateView shows.
        /// </summary>
        private bool HasLocalGrants(MatrixxBundleAttr dataPlan) {
            return dataPlan.HasLocalGrants;
        }

        private bool HasRoamingGrants(MatrixxBundleAttr dataPlan) {
            return dataPlan.HasRoamingGrants;
        }

        private bool HasInternationalGrants(MatrixxBundleAttr dataPlan) {
            return dataPlan.HasInternationalGrants;
        }

        /// <summary>
        /// Fills the local section's rows by index. Grant i goes into views whose ids are built by
        /// name with a 1-based suffix and resolved at runtime through GetIdentifier, so the layout
        /// must define a row, a name view and a value view for every grant position. Example: the
        /// first grant (i = 0) uses your_plan_detailed_local_grant_linear_1, _name_1 and _value_1.
        /// </summary>
        void LoadLocalList() {
            Color textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.textColor));
            // A null group or grant list leaves this empty, so no rows are revealed.
            var grantsList = new List<MatrixxBundleGrant>();
            if (Plan.Attributes != null && Plan.Attributes.LocalGrantGroup != null && Plan.Attributes.LocalGrantGroup.GrantList != null) {
                grantsList = Plan.Attributes.LocalGrantGroup.GrantList;
            }

            for (int i = 0; i < grantsList.Count; i++) {
                string main_layout_id = "your_plan_detailed_local_grant_linear_" + (i + 1).ToString();
                // Only rows up to the grant count are made visible here; rows beyond it keep the
                // visibility set in the layout.
                int main_layout_res_id = Context.Resources.GetIdentifier(main_layout_id, "id", Context.ApplicationInfo.PackageName);
                rootView.FindViewById<LinearLayout>(main_layout_res_id).Visibility = ViewStates.Visible;

                string label_id = "your_plan_detailed_local_grant_name_" + (i + 1).ToString();
                int label_res_id = Context.Resources.GetIdentifier(label_id, "id", Context.ApplicationInfo.PackageName);

                string value_id = "your_plan_detailed_local_grant_value_" + (i + 1).ToString();
                int value_res_id = Context.Resources.GetIdentifier(value_id, "id", Context.ApplicationInfo.PackageName);

                // Known grant names get a localized label and an accent color. Data keeps its own
                // GrantUnit, Voice and Text append localized unit strings, and Endless_Local and
                // Apps show the unlimited text instead of a number.
                if (grantsList[i].GrantName.Equals("Data")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.dianaAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_data);
                    // Example: a Data grant with value 5 and unit GB reads "5 GB".
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + grantsList[i].GrantUnit;
                } else if (grantsList[i].GrantName.Equals("Voice")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.glaucousAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_voice);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.voice_unit);
                } else if (grantsList[i].GrantName.Equals("Endless_Local")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.glaucousAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.endless_local);
                    rootView.FindViewById<TextView>(value_res_id).Text = GetString(Resource.String.plan_detailed_unlimited_value);
                } else if (grantsList[i].GrantName.Equals("Text")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.pistachioAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.sms);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.sms);
                } else if (grantsList[i].GrantName.Equals("Apps")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.hydropianAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.apps);
                    rootView.FindViewById<TextView>(value_res_id).Text = GetString(Resource.String.plan_detailed_unlimited_value);
                } else {
                    // Unknown names show the raw name and value with no unit. They take the color
                    // left in textColor by the previous row, or the default text color on the
                    // first row, because textColor is not reset per grant.
                    rootView.FindViewById<TextView>(label_res_id).Text = grantsList[i].GrantName;
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString();
                }
                rootView.FindViewById<TextView>(label_res_id).SetTextColor(textColor);
                rootView.FindViewById<TextView>(value_res_id).SetTextColor(textColor);
            }
        }

        /// <summary>
        /// Same row-filling scheme as LoadLocalList, over RoamingGrantGroup with roaming id
        /// prefixes. There is no Endless_Local case here, so such a grant shows its raw name and
        /// value.
        /// </summary>
        void LoadRoamingList() {
            Color textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.textColor));
            var grantsList = new List<MatrixxBundleGrant>();
            if (Plan.Attributes != null && Plan.Attributes.RoamingGrantGroup != null && Plan.Attributes.RoamingGrantGroup.GrantList != null) {
                grantsList = Plan.Attributes.RoamingGrantGroup.GrantList;
            }

            for (int i = 0; i < grantsList.Count; i++) {
                string main_layout_id = "your_plan_detailed_roaming_grant_linear_" + (i + 1).ToString();
                int main_layout_res_id = Context.Resources.GetIdentifier(main_layout_id, "id", Context.ApplicationInfo.PackageName);
                rootView.FindViewById<LinearLayout>(main_layout_res_id).Visibility = ViewStates.Visible;

                string label_id = "your_plan_detailed_roaming_grant_name_" + (i + 1).ToString();
                int label_res_id = Context.Resources.GetIdentifier(label_id, "id", Context.ApplicationInfo.PackageName);

                string value_id = "your_plan_detailed_roaming_grant_value_" + (i + 1).ToString();
                int value_res_id = Context.Resources.GetIdentifier(value_id, "id", Context.ApplicationInfo.PackageName);

                // As in the local list, an unknown-name row takes the color carried over from the
                // previous row.
                if (grantsList[i].GrantName.Equals("Data")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.dianaAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_data);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + grantsList[i].GrantUnit;
                } else if (grantsList[i].GrantName.Equals("Voice")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.glaucousAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_voice);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.voice_unit);
                } else if (grantsList[i].GrantName.Equals("Text")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.pistachioAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.sms);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.sms);
                } else if (grantsList[i].GrantName.Equals("Apps")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.hydropianAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.apps);
                    rootView.FindViewById<TextView>(value_res_id).Text = GetString(Resource.String.plan_detailed_unlimited_value);
                } else {
                    rootView.FindViewById<TextView>(label_res_id).Text = grantsList[i].GrantName;
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString();
                }
                rootView.FindViewById<TextView>(label_res_id).SetTextColor(textColor);
                rootView.FindViewById<TextView>(value_res_id).SetTextColor(textColor);
            }
        }

        /// <summary>
        /// Same scheme again, for InternationalGrantGroup with international id prefixes and the
        /// same four known grant names as the roaming list.
        /// </summary>
        void LoadInternationalList() {
            Color textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.textColor));
            var grantsList = new List<MatrixxBundleGrant>();
            if (Plan.Attributes != null && Plan.Attributes.InternationalGrantGroup != null && Plan.Attributes.InternationalGrantGroup.GrantList != null) {
                grantsList = Plan.Attributes.InternationalGrantGroup.GrantList;
            }

            for (int i = 0; i < grantsList.Count; i++) {
                string main_layout_id = "your_plan_detailed_international_grant_linear_" + (i + 1).ToString();
                int main_layout_res_id = Context.Resources.GetIdentifier(main_layout_id, "id", Context.ApplicationInfo.PackageName);
                rootView.FindViewById<LinearLayout>(main_layout_res_id).Visibility = ViewStates.Visible;

                string label_id = "your_plan_detailed_international_grant_name_" + (i + 1).ToString();
                int label_res_id = Context.Resources.GetIdentifier(label_id, "id", Context.ApplicationInfo.PackageName);

                string value_id = "your_plan_detailed_international_grant_value_" + (i + 1).ToString();
                int value_res_id = Context.Resources.GetIdentifier(value_id, "id", Context.ApplicationInfo.PackageName);

                if (grantsList[i].GrantName.Equals("Data")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.dianaAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_data);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + grantsList[i].GrantUnit;
                } else if (grantsList[i].GrantName.Equals("Voice")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.glaucousAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.ods_voice);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.voice_unit);
                } else if (grantsList[i].GrantName.Equals("Text")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.pistachioAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.sms);
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString() + " " + GetString(Resource.String.sms);
                } else if (grantsList[i].GrantName.Equals("Apps")) {
                    textColor = new Color(ContextCompat.GetColor(Context, Resource.Color.hydropianAccent));
                    rootView.FindViewById<TextView>(label_res_id).Text = GetString(Resource.String.apps);
                    rootView.FindViewById<TextView>(value_res_id).Text = GetString(Resource.String.plan_detailed_unlimited_value);
                } else {
                    rootView.FindViewById<TextView>(label_res_id).Text = grantsList[i].GrantName;
                    rootView.FindViewById<TextView>(value_res_id).Text = grantsList[i].GrantValue.ToString();
                }
                rootView.FindViewById<TextView>(label_res_id).SetTextColor(textColor);
                rootView.FindViewById<TextView>(value_res_id).SetTextColor(textColor);
            }
        }
    }
}
