// The number search and the base plan lists of a community, which no screen of this build opens, hosted in an activity
// as a fragment is hosted, against the backend stand-in (data/home.json): the search loads the vanity types and hands
// the choice to its host; a plan of the list, confirmed on its details, is subscribed and the answer shown.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using AndroidX.Fragment.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using Selfcare.Droid;
using Selfcare.Droid.Sections.DataPlan;
using Xunit;

namespace Selfcare.Tests.Screens011
{
    [Collection("AndroidDevice")]
    public class SearchAndPlanChangeTests : DeviceTest
    {
        [Fact]
        public void The_number_search_lists_the_vanity_types_and_hands_the_chosen_one_and_the_line_to_its_host()
        {
            var host = DeviceHost.Start<SearchHostActivity>();
            DeviceHost.Run(() => host.SupportFragmentManager.BeginTransaction().Add(HostActivity.ContainerId, SearchPhoneNumberFragment.NewInstance()).Commit());

            Assert.Contains("#search_number_vanity_types [3 items]", DeviceHost.Describe());
            DeviceHost.Select(Id("search_number_vanity_types"), 2);
            Assert.Contains("\"Gold number\"", DeviceHost.Describe());
            DeviceHost.Tap(Id("search_number_postpaid"));
            DeviceHost.Tap(Id("search_number_button"));

            Assert.Equal(new[] { "3 POSTPAID" }, host.Searches);
        }

        /// <summary>Signs maryam in with a line of the given type, hands the first community of the list's kind (as the
        /// backend gives it) to the list, opens the row-th plan and confirms it (postpaid: and the rollover warning).
        /// Returns the list as it was shown.</summary>
        string ChangePlan(bool postpaid, string lineType, int row)
        {
            backend.Data("start")["subscribers"][1]["subscriptionType"] = lineType;
            SignIn("maryam", "Maryam#2024");
            var bundle = new GetBundleCategory("96892345678");
            List<GetAvailableCommunities> communities = null;
            DeviceHost.Run(() =>
            {
                if (postpaid) DataPlanManager.GetAvailablePostpaidCommunities(bundle, new RequestHandler<List<GetPostpaidAvailableCommunities>>(c => communities = c.ToList<GetAvailableCommunities>(), e => throw e));
                else DataPlanManager.GetAvailablePrepaidCommunities(bundle, new RequestHandler<List<GetPrepaidAvailableCommunities>>(c => communities = c.ToList<GetAvailableCommunities>(), e => throw e));
            });
            var community = communities[0];
            Fragment list = postpaid
                ? ChangePostpaidBasePlanCommunityListFragment.NewInstance(community.serviceClassId, community.communityNameEn, community.communityPlans)
                : ChangePrepaidBasePlanCommunityListFragment.NewInstance(community.serviceClassId, community.communityNameEn, community.communityPlans);
            var host = DeviceHost.Start<HostActivity>();
            DeviceHost.Run(() => host.SupportFragmentManager.BeginTransaction().Add(HostActivity.ContainerId, list).Commit());

            var listed = DeviceHost.Describe();
            DeviceHost.Select(Id("offers_list_layout"), row);
            DeviceHost.Tap(Id("plan_detail_confirm_button"));
            if (postpaid) DeviceHost.Tap(Id("primary_button"));
            return listed;
        }

        [Theory]
        [InlineData(false, 1, "Smart 20", "20 OMR", "SMART_20", "Your request to change to Smart 20 was received. The plan renews every 30 days.")]
        [InlineData(true, 0, "Baqati 15", "15 OMR", "BAQATI_15", "Your request to change to Baqati was received. The plan renews every 1 month.")]
        public void A_community_plan_confirmed_on_its_details_is_subscribed_and_the_request_confirmed(bool postpaid, int row, string name, string price, string plan, string shown)
        {
            var listed = ChangePlan(postpaid, postpaid ? "POSTPAID" : "PREPAID", row);

            Assert.Contains($"#list_item_value_tv \"{name}\"", listed);
            Assert.Contains($"#list_item_value2_tv \"{price}\"", listed);

            var change = Assert.Single(backend.Data("home")["planChanges"].AsArray());
            Assert.Equal(plan, (string)change["plan"]);
            Assert.True((bool)change["recurring"]);
            Assert.Contains("\"Plan change requested\"", DeviceHost.Describe());
            Assert.Contains("\"" + shown + "\"", DeviceHost.Describe());
        }

        [Theory]
        [InlineData(false, "POSTPAID")]
        [InlineData(true, "PREPAID")]
        public void A_plan_the_backend_refuses_for_the_line_shows_its_refusal(bool postpaid, string lineType)
        {
            ChangePlan(postpaid, lineType, 0);

            Assert.Empty(backend.Data("home")["planChanges"].AsArray());
            Assert.Contains("\"This plan is not available for your line.\"", DeviceHost.Describe());
        }
    }

    /// <summary>A screen that hosts the number search and keeps what it hands over.</summary>
    public class SearchHostActivity : HostActivity, ISearchClickListener
    {
        public List<string> Searches { get; } = new List<string>();

        public void OnSearchClicked(int vanityTypeId, SearchPhoneNumberFragment.ServiceType serviceType) => Searches.Add(vanityTypeId + " " + serviceType);
    }
}
