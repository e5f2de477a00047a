// Onboarding of a new line on the device against the backend stand-in: the landing page's new-line tiles open the
// onboarding products; the checkout prices the chosen plan and places the order (then the congratulations); the
// credit check of a postpaid plan above the credit limit leads to the credit-limit warning.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Droid;
using Selfcare.Droid.Activities.Onboarding;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.XamarinUtils.Interfaces;
using SelfcareBackend;
using Xunit;

namespace Selfcare.Tests.Onboarding
{
    [Collection("AndroidDevice")]
    public class OnboardingTests : IDisposable
    {
        readonly Backend backend = Backend.Start();

        public OnboardingTests()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.Url);
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
            OnBoardingDataManager.Clean();
            OnboardingNavigationManager.Clean();
        }

        public void Dispose()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            Messenger.Reset();
            OnBoardingDataManager.Clean();
            OnboardingNavigationManager.Clean();
            backend.Dispose();
        }

        static int Id(string name) => DeviceHost.Application.Resources.GetIdentifier(name, "id", null);

        /// <summary>The app started at the landing page, then the state the earlier onboarding steps leave: a plan, a number.</summary>
        static void ChoosePlan(long planId, params long[] addonIds)
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            var data = OnBoardingDataManager.Instance;
            data.SelectedPlanType = planId < 200 ? Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL : Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
            data.SelectedPlanSubscription = new Matrixx20PlanSubscription { Plan = new Matrixx20UnsubscribedPlan { Id = planId, PlanName = $"Plan {planId}", PlanItems = new List<Matrixx20UnsubscribedPlanItem>() } };
            data.SelectedAddons = addonIds.Select(id => new Matrixx20UnsubscribedAddon { Id = id.ToString(), IsRecurring = true }).ToList();
            data.Offers = new List<Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels.Matrixx20ObOfferRequest>();
            data.SelectedNumber = "99123456";
            data.DeliveryMethod = DeliveryMethodEnum.Checkout;
        }

        [Fact]
        public void The_new_line_tiles_of_the_landing_page_open_the_onboarding_products()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);

            DeviceHost.Tap(DeviceHost.FindView(Id("new_landing_page_category_image"), 2));

            Assert.IsType<OBChooseProductActivity>(DeviceHost.CurrentActivity);
            var screen = DeviceHost.Describe();
            Assert.Contains("TextView #row_title \"Prepaid SIM\"", screen);
            Assert.Contains("TextView #row_title \"Postpaid SIM\"", screen);
            Assert.Equal("ob-7f3c2a", OnBoardingDataManager.Instance.OnboardingToken);
        }

        [Fact]
        public void The_checkout_prices_the_plan_and_once_the_terms_are_accepted_places_the_order_and_congratulates()
        {
            ChoosePlan(201);
            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo("OBCheckoutView"));

            Assert.IsType<OBCheckoutActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("\"99123456\"", DeviceHost.Describe());
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            Assert.IsType<OBCongratulationsActivity>(Assert.Single(DeviceHost.Activities));
            var order = Assert.Single(backend.Data("onboarding")["orders"].AsArray());
            Assert.Equal("201", (string)order["plan"]);
            Assert.Equal("99123456", (string)order["msisdn"]);
        }

        [Theory]
        [InlineData(202, new long[] { 302 }, "OBCreditLimitExceededWarningView")] // 25 + 3 a month: above the limit of 20
        [InlineData(201, new long[] { 301 }, "OBCheckoutView")]                     // 12 + 2 a month: within it
        public void Going_to_the_checkout_the_credit_check_asks_a_deposit_when_the_monthly_price_passes_the_limit(long plan, long[] addons, string next)
        {
            ChoosePlan(plan, addons);
            var data = OnBoardingDataManager.Instance;
            data.UserInformation.UserId = 7;
            data.HasUserInfo = data.HasPassTroughAddonsView = data.WasCreditInfoUpdated = true;
            OnboardingNavigationManager.Instance.GoBackToCheckout = true;

            var page = OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync("OBDeliveryView").GetAwaiter().GetResult();

            Assert.Equal(next, page);
            Assert.Equal(next == "OBCheckoutView" ? 0 : 8, data.CreditLimitData.SecurityDepositValue);
        }
    }
}
