using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;

namespace Selfcare.Droid.Sections.DataPlan
{
    /// <summary>
    /// Prepaid base plans of a community to change to. A plan opens its details
    /// (PlanDetailActivity); confirmed there, the change is subscribed, recurring or for one time.
    /// </summary>
    public class ChangePrepaidBasePlanCommunityListFragment : NavigationDialogFragment
    {
        public static readonly string SERVICE_CLASS_ID = "SERVICE_CLASS_ID";
        public static readonly string PLAN_NAME = "PLAN_NAME";

        /// <summary>
        /// The plan last picked in this list; YourPlanDetailedFragment reads it for the legacy
        /// details page.
        /// </summary>
        public static MatrixxBundle MatrixxBasePlan { set; get; } = new MatrixxBundle();

        public List<CommunityPlansItem> CommunityPlans { set; get; }

        View rootView;
        LayoutInflater layoutInflater;
        LoadingOverlay loadingOverlay;
        CommunityPlansItem communityPlan;
        int serviceClassId = -1;
        bool isOneTime;

        public override int Title => Resource.String.changeBasePackagePlanTitle;

        public static ChangePrepaidBasePlanCommunityListFragment NewInstance(int serviceClassId, string planName, List<CommunityPlansItem> communityPlans)
        {
            var bundle = new Bundle();
            bundle.PutInt(SERVICE_CLASS_ID, serviceClassId);
            bundle.PutString(PLAN_NAME, planName);
            return new ChangePrepaidBasePlanCommunityListFragment { CommunityPlans = communityPlans, Arguments = bundle };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.list_fragment, container, false);
            layoutInflater = inflater;
            loadingOverlay = LoadingOverlay.NewInstance();
            serviceClassId = Arguments?.GetInt(SERVICE_CLASS_ID, -1) ?? -1;

            var offersList = rootView.FindViewById<LinearLayout>(Resource.Id.offers_list_layout);
            foreach (var plan in CommunityPlans ?? new List<CommunityPlansItem>())
            {
                var row = layoutInflater.Inflate(Resource.Layout.list_item, null, false);
                row.FindViewById<TextView>(Resource.Id.list_item_value_tv).Text = plan.BundleName;
                row.FindViewById<TextView>(Resource.Id.list_item_value2_tv).Text = GetString(Resource.String.product_price, plan.bundlePrice.ToString());
                row.Click += (sender, e) => OnCommunitySelected(plan);
                offersList.AddView(row);
            }
            return rootView;
        }

        void OnCommunitySelected(CommunityPlansItem plan)
        {
            communityPlan = plan;
            MatrixxBasePlan = new MatrixxBundle(plan.matrixxData);
            MatrixxBasePlan.CurrentLanguageName = true;
            MatrixxBasePlan.Name = plan.BundleName;
            PlanDetailActivity.StartPlanActivity(PlanDetailActivity.DetailType.PLAN_DETAIL, this, Activity, string.Empty, true, MatrixxBasePlan);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            if (requestCode == PlanDetailActivity.PLAN_DETAIL_REQUEST_CODE && resultCode == (int)Result.Ok)
            {
                isOneTime = data.GetBooleanExtra(PlanDetailActivity.IS_ONE_TIME, false);
                var user = UserManager.Instance.ActiveUser;
                loadingOverlay.Show(ChildFragmentManager, false);
                DataPlanManager.SubscribePrepaidCommunity(
                    new SubscribeToPrepaidCommunity(user.Id, user.GetSelectedNumber().Msisdn, serviceClassId, communityPlan.bundleCategory, communityPlan.bundleConfigurationName, !isOneTime),
                    new RequestHandler<string>(OnSubscribeSuccess, OnSubscribeFailure));
            }
        }

        void OnSubscribeSuccess(string response)
        {
            loadingOverlay.Dismiss();
            var description = string.Format(GetString(isOneTime ? Resource.String.changeBasePackagePlanRequestSuccessDesOneTime : Resource.String.changeBasePackagePlanRequestSuccessDes),
                communityPlan.BundleName, MatrixxBasePlan.Attributes?.ValidityAmount, MatrixxBasePlan.Attributes?.ValidityUnit);
            ConfirmationDialogFragment.NewInstance(Resource.String.changeBasePackagePlanDialogTitle, description, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((IDialogInterface)dialog).Dismiss();
                    (ParentFragment as NavigationDialogFragment ?? this).Dismiss();
                })
                .Show(ChildFragmentManager);
        }

        void OnSubscribeFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message, false).Show(ChildFragmentManager);
        }
    }
}
