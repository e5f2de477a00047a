using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GarteMex.Droid.Services;
using Selfcare.Matrixx.BL;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Sections.DataPlan
{
    /// <summary>
    /// Details of a plan (YourPlanDetailedFragment) with its name and price in a bottom bar. When
    /// opened to change the plan, Confirm answers the caller with Ok and whether the change is for
    /// one time (extra is_one_time); back answers Canceled.
    /// </summary>
    [Activity(Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PlanDetailActivity : AppCompatActivityBase
    {
        public const int PLAN_DETAIL_REQUEST_CODE = 15432;
        public const string IS_ONE_TIME = "is_one_time";
        static readonly string DETAIL_TYPE = "DETAIL_TYPE";
        static readonly string TITLE = "TITLE";
        static readonly string IS_CHANGE_PLAN = "IS_CHANGE_PLAN";

        public enum DetailType
        {
            PLAN_DETAIL
        }

        /// <summary>
        /// The plan the next screen shows. A plan does not travel in an intent, so StartPlanActivity
        /// leaves it here for the screen it starts.
        /// </summary>
        static MatrixxBundle pendingPlan;

        TextView titleLabel;
        TextView bottomBarLabel;
        TextView bottomBarValue;
        bool isOneTime;

        public DetailType Type { get; private set; }

        public static void StartPlanActivity(DetailType detailType, Fragment fragment, Activity activity, string title, bool isChangePlan, MatrixxBundle plan)
        {
            pendingPlan = plan;
            var intent = new Intent(activity, typeof(PlanDetailActivity));
            intent.PutExtra(DETAIL_TYPE, (int)detailType);
            intent.PutExtra(TITLE, title);
            intent.PutExtra(IS_CHANGE_PLAN, isChangePlan);
            if (fragment != null)
                fragment.StartActivityForResult(intent, PLAN_DETAIL_REQUEST_CODE);
            else
                activity.StartActivityForResult(intent, PLAN_DETAIL_REQUEST_CODE);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_plan_detail);
            Type = (DetailType)Intent.GetIntExtra(DETAIL_TYPE, 0);
            titleLabel = FindViewById<TextView>(Resource.Id.plan_detail_title);
            bottomBarLabel = FindViewById<TextView>(Resource.Id.plan_detail_bottom_label);
            bottomBarValue = FindViewById<TextView>(Resource.Id.plan_detail_bottom_value);
            titleLabel.Text = Intent.GetStringExtra(TITLE);
            FindViewById<ImageButton>(Resource.Id.plan_detail_back_button).Click += (sender, e) => OnBackPressed();

            var confirmButton = FindViewById<Button>(Resource.Id.plan_detail_confirm_button);
            confirmButton.Visibility = Intent.GetBooleanExtra(IS_CHANGE_PLAN, false) ? ViewStates.Visible : ViewStates.Gone;
            confirmButton.Click += OnConfirmClicked;

            var page = YourPlanDetailedFragment.NewInstance();
            page.Plan = pendingPlan;
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.plan_detail_fragment_container, page)
                .Commit();
        }

        void OnConfirmClicked(object sender, EventArgs e)
        {
            SetResult(Result.Ok, new Intent().PutExtra(IS_ONE_TIME, isOneTime));
            Finish();
        }

        public void SetOneTime(bool oneTime)
        {
            isOneTime = oneTime;
        }

        public void SetTitleLabel(string title)
        {
            titleLabel.Text = title;
        }

        public void SetBottomBarLabel(string label)
        {
            bottomBarLabel.Text = label;
        }

        public void SetBottomBarValue(string value)
        {
            bottomBarValue.Text = value;
        }
    }
}
