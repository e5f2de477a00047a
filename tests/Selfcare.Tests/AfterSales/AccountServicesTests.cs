// Billing cycle and number portability from the signed-in app: a new billing day is kept by the backend and a tap on
// Change without a new day sends nothing; number portability lists the backend's services, then its SIM types, marks
// eSIM as unsupported on a phone without eSIM, and a SIM type leads on to the plan.
using System.Linq;
using Android.App;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class AccountServicesTests : AfterSalesDevice
    {
        [Fact]
        public void A_new_billing_day_is_kept_and_shown_as_the_current_one_next_time()
        {
            OpenFromMenu("Billing cycle");
            Assert.Contains("TextView #currentBillingDayLabel \"1st\"", Screen);

            DeviceHost.Select(Id("billingCyclesRecycler"), 3);
            DeviceHost.Tap(Id("footer_primary_button"));
            Assert.Contains("Your billing cycle has been updated.", Screen);

            DeviceHost.Back();
            DeviceHost.Start(typeof(ASChangeBillingCycleActivity));
            Assert.Contains("TextView #currentBillingDayLabel \"15th\"", Screen);
        }

        [Fact]
        public void Change_without_a_new_day_sends_nothing()
        {
            DeviceHost.Start(typeof(ASChangeBillingCycleActivity));
            DeviceHost.Select(Id("billingCyclesRecycler"), 0);
            DeviceHost.Tap(Id("footer_primary_button"));

            Assert.DoesNotContain("Dialog", Screen);
            DeviceHost.Start(typeof(ASChangeBillingCycleActivity));
            Assert.Contains("TextView #currentBillingDayLabel \"1st\"", Screen);
        }

        [Fact]
        public void Number_portability_goes_from_the_chosen_service_to_its_sim_types_and_on_to_the_plan()
        {
            OpenFromMenu("Bring your number");
            Assert.Contains("\"Bring your number on a monthly plan\"", Screen);

            DeviceHost.Select(Id("mnp_choose_product_recyclerview"), 1);
            DeviceHost.Tap(Id("generic_footer_button"));

            Assert.IsType<MNPChooseSimActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #mnp_choose_sim_info_desc \"Your number moves to the new SIM within one working day.\"", Screen);
            Assert.Contains("TextView #choose_line_summary_sim_details_value \"Free delivery\"", Screen);
            Assert.Equal(Matrixx20SubscriptionTypeEnum.POSTPAID, OnBoardingDataManager.Instance.SelectedPlanType);

            DeviceHost.Select(Id("mnp_choose_sim_recyclerview"), 1);
            Assert.Equal("ESIM", OnBoardingDataManager.Instance.MNPSelectedSimType.type);
            Assert.Single(OnBoardingDataManager.Instance.SelectProducts);
        }

        [Theory]
        [InlineData(true, "We email you the QR code to scan.")]
        [InlineData(false, "Your phone does not support eSIM.")]
        public void The_esim_row_says_whether_the_phone_supports_esim(bool supported, string info)
        {
            DeviceHost.EuiccEnabled = supported;
            DeviceHost.Start(typeof(MNPChooseProductActivity));
            DeviceHost.Tap(Id("generic_footer_button"));

            Assert.Contains($"TextView #mnp_choose_sim_item_info \"{info}\"", Screen);
        }
    }
}
