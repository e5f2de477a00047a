/*
 * Shows the community plans handed to NewInstance as tappable rows, each with a name in the
 * current language and a price. Tapping a row remembers that plan, puts its data in the static
 * MatrixxBasePlan and opens the plan detail screen. An OK result with code 15432 reads the
 * one-time flag and asks for confirmation, then subscribes through DataPlanManager. The success
 * message depends on the tapped plan and the one-time flag kept in fields, so a row tap must come
 * before the result.
 */
using System;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.Droid.Sections.DataPlan;
using Android.Content;

namespace Selfcare.Droid;

public class ChangePostpaidBasePlanCommunityListFragment : NavigationDialogFragment
{
    /// <summary>
    /// Bundle keys written by NewInstance and read back in OnCreateView.
    /// </summary>
    public static readonly string SERVICE_CLASS_ID = "SERVICE_CLASS_ID";
    public static readonly string PLAN_NAME = "PLAN_NAME";

    private View rootView;
    private LayoutInflater layoutInflater;

    /// <summary>
    /// Stays -1 when the arguments lack the service class key.
    /// </summary>
    private int serviceClassId = -1;
    private string planName = string.Empty;
    private LoadingOverlay loadingOverlay;
    /// <summary>
    /// Set on row tap and read both when subscribing and when building the success message.
    /// </summary>
    private CommunityPlansItem communityPlan;
    private bool isOneTime;

    public override int Title => Resource.String.changeBasePackagePlanTitle;
    public override string TitleString => null;

    /// <summary>
    /// Static, so every instance shares it; only its Id is sent as the current plan, and a null
    /// value sends null.
    /// </summary>
    public static MxBundle BasePlan { set; get; }
    public static MatrixxBundle MatrixxBasePlan { set; get; } = new MatrixxBundle();
    /// <summary>
    /// Held on the instance rather than in Arguments, so a fragment created another way has no list
    /// and shows no rows.
    /// </summary>
    public List<CommunityPlansItem> CommunityPlans { set; get; }

    public static ChangePostpaidBasePlanCommunityListFragment NewInstance(int serviceClassId, string planName, List<CommunityPlansItem> communityPlans)
    {
        var fragment = new ChangePostpaidBasePlanCommunityListFragment();
        fragment.CommunityPlans = communityPlans;
        var bundle = new Bundle();
        bundle.PutInt(SERVICE_CLASS_ID, serviceClassId);
        bundle.PutString(PLAN_NAME, planName);
        fragment.Arguments = bundle;
        return fragment;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        rootView = inflater.Inflate(Resource.Layout.list_fragment, container, attachToRoot: false);
        layoutInflater = inflater;
        loadingOverlay = new LoadingOverlay();

        // Both values are read only when the service class key is present, so planName stays empty
        // otherwise.
        if (Arguments != null && Arguments.ContainsKey(SERVICE_CLASS_ID))
        {
            serviceClassId = Arguments.GetInt(SERVICE_CLASS_ID, -1);
            planName = Arguments.GetString(PLAN_NAME, string.Empty);
        }

        // A null or empty list leaves the layout with no rows.
        if (CommunityPlans != null && CommunityPlans.Count > 0)
        {
            GenerateListLayout(CommunityPlans);
        }

        return rootView;
    }

    private void GenerateListLayout(List<CommunityPlansItem> communityPlans)
    {
        var offersList = rootView.FindViewById<LinearLayout>(Resource.Id.offers_list_layout);
        View offerView = null;

        // Clears earlier rows so rebuilding does not duplicate them.
        offersList.RemoveAllViewsInLayout();
        foreach (CommunityPlansItem postpaidOffer in communityPlans)
        {
            offerView = InflatePostpaidOffersView(postpaidOffer);
            // The plan is passed as the sender so the returned handler captures it; the second
            // argument is unused.
            offerView.Click += OnCommunitySelected(postpaidOffer, null);
            offersList.AddView(offerView);
        }
    }

    private View InflatePostpaidOffersView(CommunityPlansItem basePlanOffer)
    {
        View view = layoutInflater.Inflate(Resource.Layout.list_item, null, false);
        TextView basePlanOfferNameValue = view.FindViewById<TextView>(Resource.Id.list_item_value_tv);
        TextView basePlanPriceValue = view.FindViewById<TextView>(Resource.Id.list_item_value2_tv);

        // Arabic gets the Arabic name; any other language gets the English name.
        if (Language.BestMatch == BL.Enum.Language.ARABIC)
        {
            basePlanOfferNameValue.Text = basePlanOffer.bundleDisplayNameAr;
        }
        else
        {
            basePlanOfferNameValue.Text = basePlanOffer.bundleDisplayNameEn;
        }

        basePlanPriceValue.Visibility = ViewStates.Visible;

        // The bundle price fills the product_price format resource.
        basePlanPriceValue.Text = GetString(Droid.Resource.String.product_price, basePlanOffer.bundlePrice);

        return view;
    }

    /// <summary>
    /// Returns a new handler rather than handling an event, giving each row its own closure over
    /// its plan.
    /// </summary>
    private EventHandler OnCommunitySelected(object sender, EventArgs eventArgs)
    {
        return (e, v) =>
        {
            CommunityPlansItem communityPlan = sender as CommunityPlansItem;
            this.communityPlan = communityPlan;
            // Replaces the shared static bundle with one built from the tapped plan's data.
            MatrixxBasePlan = new MatrixxBundle(communityPlan.matrixxData);
            MatrixxBasePlan.CurrentLanguageName = true;
            MatrixxBasePlan.Name = communityPlan.BundleName;
            PlanDetailActivity.StartPlanActivity(PlanDetailActivity.DetailType.PLAN_DETAIL, this, Activity, string.Empty, true, MatrixxBasePlan);
        };
    }

    public override void OnActivityResult(int requestCode, int resultCode, Intent data)
    {
        // Other request codes or a cancelled result are ignored; a missing extra counts as
        // recurring.
        if (requestCode == 15432 && resultCode == (int)Result.Ok)
        {
            // Kept in the field because the success handler picks its message from it.
            isOneTime = data.GetBooleanExtra("is_one_time", false);
            SubscribeToPostpaidPlan(communityPlan, isOneTime);
        }
    }

    private void SubscribeToPostpaidPlan(CommunityPlansItem postpaidCommunity, bool _isOneTime)
    {
        string descripton = "Free internet XXGB/XX Months will not rollover if you change the plan. Do you want to proceed?";
        ConfirmationDialogFragment.NewInstance(resTitle: string.Empty, resMessage: descripton,
                buttonConfiguration: ConfirmationDialogFragment.ButtonConfiguration.YesNo, null)
        .SetPrimaryButtonAction((dialog, which) =>
        {
            // With no active user or a guest user, the dialog only closes and no request is sent.
            if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest)
            {
                loadingOverlay.Show(ChildFragmentManager, false);
                // Current bundles are kept only for a recurring change; a one-time change passes
                // isRecurring as false.
                DataPlanManager.SubscribePostpaidCommunity(postpaidCommunity.id.ToString(), BasePlan?.Id, isRecurring: !_isOneTime,
                    requestHandler: new RequestHandler<string>(OnSubscribeMobilePostpaidSuccess, OnGetMobilePostpaidFailure));
            }
            ((IDialogInterface)dialog).Dismiss();
        })
        .SetSecondaryButtonAction((dialog, which) =>
        {
            ((IDialogInterface)dialog).Dismiss();
        })
        .Show(ChildFragmentManager);
    }
    /// <summary>
    /// For a postpaid number the message is filled with planName and the plan's validity amount and
    /// unit, with separate text for a one-time change; pre-to-post gets its own text; any other
    /// type keeps the empty string.
    /// </summary>
    private void OnSubscribeMobilePostpaidSuccess(string response)
    {
        loadingOverlay.Dismiss();

        var resDescription = Resource.String.empty;
        string resDescriptionString = Resources.GetString(resDescription);

        if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID)
            resDescriptionString = string.Format(Resources.GetString(isOneTime ? Resource.String.changeBasePackagePlanRequestSuccessDesOneTime : Resource.String.changeBasePackagePlanRequestSuccessDes),
                planName, communityPlan.matrixxData.BundleAttr.ValidityAmount, communityPlan.matrixxData.BundleAttr.ValidityUnit);
        else if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PRE_TO_POST)
            resDescriptionString = string.Format(Resources.GetString(Resource.String.pretopost_subscription_success_desc_2));

        // OK closes this dialog and then the parent fragment, which must be a
        // NavigationDialogFragment for the cast to hold.
        ConfirmationDialogFragment.NewInstance(Resource.String.changeBasePackagePlanDialogTitle, resDescriptionString,
            buttonConfiguration: ConfirmationDialogFragment.ButtonConfiguration.Ok, resIconUrl: null, resButtonText: null)
        .SetPrimaryButtonAction((dialog, which) =>
        {
            ((IDialogInterface)dialog).Dismiss();
            ((NavigationDialogFragment)ParentFragment).Dismiss();
        })
        .Show(ChildFragmentManager);
    }
    /// <summary>
    /// Dialog work runs through Activity on the UI thread; if the fragment is detached, Activity is
    /// null and neither the overlay dismissal nor the error dialog happens.
    /// </summary>
    private void OnGetMobilePostpaidFailure(RequestError error)
    {
        Activity?.RunOnUiThread(() =>
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message, false)
                .Show(ChildFragmentManager);
        });
    }
}
