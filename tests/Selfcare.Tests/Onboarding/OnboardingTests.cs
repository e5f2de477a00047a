// Onboarding of a new line on the device against the backend stand-in: the landing page's new-line tiles open the
// onboarding products; the checkout prices the chosen plan and places the order (then the congratulations); the
// credit check of a postpaid plan above the credit limit leads to the credit-limit warning; the user checkouts after the
// identity scan (new line, number brought over) show the order, refuse what their checks refuse and take the payment.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid;
using Selfcare.Droid.Activities;
using Selfcare.Droid.Activities.Onboarding;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Android.Views;
using Newtonsoft.Json.Linq;
using Selfcare.Tests.Core013;
using Xunit;

namespace Selfcare.Tests.Onboarding
{
    [Collection("AndroidDevice")]
    public class OnboardingTests : DeviceTest
    {
        public OnboardingTests()
        {
            OnBoardingDataManager.Clean();
            OnboardingNavigationManager.Clean();
        }

        public override void Dispose()
        {
            Selfcare.Utils.Globals.IsInMNPOnboarding = false;
            OnBoardingDataManager.Clean();
            OnboardingNavigationManager.Clean();
            base.Dispose();
        }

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

        /// <summary>The page after the delivery step, back to the checkout, with the customer's details given: the credit check runs.</summary>
        static string NextPageToTheCheckout()
        {
            var data = OnBoardingDataManager.Instance;
            data.UserInformation.UserId = 7;
            data.HasUserInfo = data.HasPassTroughAddonsView = data.WasCreditInfoUpdated = true;
            OnboardingNavigationManager.Instance.GoBackToCheckout = true;
            return OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync("OBDeliveryView").GetAwaiter().GetResult();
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
            var checkout = DeviceHost.Describe();
            Assert.Contains("\"99123456\"", checkout);
            Assert.Contains("TextView #checkout_total_value \"OMR 12.000\"", checkout);
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            Assert.IsType<OBCongratulationsActivity>(Assert.Single(DeviceHost.Activities));
            Assert.Contains("TextView #numberLabel \"99123456\"", DeviceHost.Describe());
            var order = Assert.Single(backend.Data("onboarding")["orders"].AsArray());
            Assert.Equal("201", (string)order["plan"]);
            Assert.Equal("99123456", (string)order["msisdn"]);
            DeviceHost.Tap(Id("confirmeButton"));
            Assert.IsType<NewLandingPageActivity>(Assert.Single(DeviceHost.Activities));
            Assert.Null(OnBoardingDataManager.Instance.SelectedNumber);
        }

        [Fact]
        public void A_plan_the_backend_no_longer_offers_is_not_priced_and_the_checkout_says_so()
        {
            ChoosePlan(999);
            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo("OBCheckoutView"));

            Assert.Contains("The selected plan is no longer offered.", DeviceHost.Describe());
            Assert.Empty(backend.Data("onboarding")["orders"].AsArray());
        }

        [Fact]
        public void Within_the_credit_limit_the_checkout_comes_next_without_a_deposit()
        {
            ChoosePlan(201, 301); // 12 + 2 a month, the limit is 20

            var page = NextPageToTheCheckout();

            Assert.Equal("OBCheckoutView", page);
            Assert.Equal(0, OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue);
        }

        [Fact]
        public void Above_the_credit_limit_the_warning_asks_the_deposit_and_proceeding_opens_the_checkout()
        {
            ChoosePlan(202, 302);
            var page = NextPageToTheCheckout();

            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo(page));

            Assert.IsType<OBCreditLimitExceededWarningActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #credit_limit_total_cost_value \"OMR 8.0\"", DeviceHost.Describe()); // 25 + 3 a month, 8 above the limit
            DeviceHost.Tap(Id("credit_limit_proceed_button"));
            Assert.IsType<OBCheckoutActivity>(DeviceHost.CurrentActivity);
        }

        /// <summary>What the steps before the user checkout leave (product, SIM, plan, number and the scanned identity, as
        /// the scan's callers set them); then the checkout opens by its page key as they open it.</summary>
        static void ScannedNewLine(string pageKey, bool mnp = false, string sim = "PHYSICAL_SIM", string planId = "101")
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            Selfcare.Utils.Globals.IsInTheOnboarding = !mnp;
            Selfcare.Utils.Globals.IsInMNPOnboarding = mnp;
            var data = OnBoardingDataManager.Instance;
            data.OBSelectedProductType = new Selfcare.DAL.Models.OBChooseProduct("SIM", "", "", planId == "101" ? "PREPAID" : "POSTPAID", 1, null, null, "DIGITAL");
            data.OBSelectedSimType = new OBSIMDetails { type = sim, name = "Physical SIM", price = "1.000", homeDelivery = true, storeDelivery = true };
            data.MNPSelectedConnection = new Selfcare.PCL.Legacy.DAL.Models.MNP.ConnectionModel { ConnectionKey = "PREPAID" };
            data.MNPSelectedSimType = new Selfcare.PCL.Legacy.DAL.Models.MNP.MNPSimDetails { type = "PHYSICAL_SIM", name = "Physical SIM", homeDelivery = true, storeDelivery = true };
            data.MNPValidateOTPResponse = new Selfcare.PCL.Legacy.DAL.Models.MNP.MNPValidateOTPResponse { tempNumber = "79001234" };
            data.MNPPortOutMisisdn = "95551234";
            data.SelectedPlanSpecification = new PlanSpecification { planId = planId, planName = "Plan " + planId, submitCart = new SubmitCart() };
            data.SelectedPlanType = mnp ? Matrixx20SubscriptionTypeEnum.PREPAID : planId == "101" ? Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL : Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
            data.SelectedNumber = "99123456";
            data.DigitalUserInformation._Name = new Name { FirstName = "Layla", LastName = "Said" };
            data.DigitalUserInformation.IdentificationDocument = data.UserInformation.IdentificationDocument = new IdentificationDocument { DocumentId = "12345678", DocumentTypeId = "1" };
            data.ISOBFlowPassedThroughScan = true;
            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo(pageKey));
        }

        static void Fill(string contactNumber, string email)
        {
            DeviceHost.TypeText(DeviceHost.FindView(Id("user_checkout_contact_number")).FindViewById(Id("oo_edit_text_input")), contactNumber);
            DeviceHost.TypeText(DeviceHost.FindView(Id("user_checkout_email")).FindViewById(Id("oo_edit_text_input")), email);
        }

        [Theory]
        [InlineData("OBUserCheckOut", false, "99123456", "PREPAID_DIGITAL_ACTIVATION")]
        [InlineData("MNPUserCheckoutView", true, "95551234", "MNP_PREPAID_ACTIVATION")]
        public void The_user_checkout_shows_the_order_and_placing_it_takes_the_payment_that_stays_unpaid(string pageKey, bool mnp, string number, string transactionType)
        {
            ScannedNewLine(pageKey, mnp);

            Assert.IsType(mnp ? typeof(MNPUserCheckoutActivity) : typeof(OBUserCheckOutActivity), DeviceHost.CurrentActivity);
            DeviceHost.Tap(Id("user_checkout_view_order"));
            var checkout = DeviceHost.Describe();
            Assert.Contains("\"Layla Said\"", checkout);
            Assert.Contains("\"Muscat\"", checkout);
            var summary = (ViewGroup)DeviceHost.FindView(Id("user_checkout_summary"));
            var rows = Enumerable.Range(0, summary.ChildCount).Select(i => (ViewGroup)summary.GetChildAt(i))
                .Select(row => $"{((Android.Widget.TextView)row.GetChildAt(0)).Text}: {((Android.Widget.TextView)row.GetChildAt(1)).Text}");
            // the SIM, the prepaid plan and the number now, with 5% VAT: 1 + 5 + 0.3
            Assert.Equal(new[] { "Order summary: Items", "Physical SIM: 1.000", "Plan 101: 5", $"Phone number {number}: Free", "VAT (5%): 0.3", "Total OMR: 6.300" }, rows);

            Fill("91234567", "layla@example.com");
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            Assert.Single(backend.Data("onboarding")["customers"].AsArray());
            var payment = backend.Data("payments")["transactions"].AsArray().Last();
            Assert.Equal((transactionType, 6.3), ((string)payment["transactionType"], (double)payment["amount"]));
            Assert.IsType<GarteMex.Droid.Services.CymevikDialogs.OoWebDialog>(Assert.Single(DeviceHost.Dialogs));
            WaitFor(() => DeviceHost.Dialogs.Count == 0);
            Assert.Empty(DeviceHost.Dialogs);   // the payment's status, unpaid, closed it: no order went in
            Assert.Empty(backend.Data("onboarding")["orders"].AsArray());
        }

        [Theory]
        [InlineData("OBUserCheckOut", false)]
        [InlineData("MNPUserCheckoutView", true)]
        public void A_refused_payment_status_check_does_not_stop_the_checks_that_close_the_payment_page(string pageKey, bool mnp)
        {
            ScannedNewLine(pageKey, mnp);
            Fill("91234567", "layla@example.com");
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            var payment = backend.Data("payments")["transactions"].AsArray().Last();
            var id = (int)payment["id"];
            payment["id"] = -id;                // the first status check (after five seconds) is refused: no such payment
            WaitFor(() => false, 70);
            payment["id"] = id;
            WaitFor(() => DeviceHost.Dialogs.Count == 0);
            Assert.Empty(DeviceHost.Dialogs);   // the next check found it, unpaid, and closed the payment page
        }

        [Fact]
        public void With_nothing_to_pay_now_the_order_goes_in_unpaid_without_a_payment()
        {
            ScannedNewLine("OBUserCheckOut", sim: "ESIM", planId: "201"); // a postpaid plan is billed monthly, the eSIM is free

            Fill("91234567", "layla@example.com");
            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            var order = Assert.Single(backend.Data("onboarding")["orders"].AsArray());
            Assert.Equal(("ESIM", "UNPAID"), ((string)order["simType"], (string)order["paymentStatus"]));
            Assert.Empty(backend.Data("payments")["transactions"].AsArray());
            Assert.Empty(DeviceHost.Dialogs);
        }

        [Theory]
        [InlineData(false, "91234567", "layla@example.com", null)]              // terms not accepted
        [InlineData(true, "1234", "layla@example.com", "user_checkout_contact_number")]
        [InlineData(true, "91234567", "layla.example.com", "user_checkout_email")]
        public void The_user_checkout_refuses_an_order_its_checks_refuse_and_sends_nothing(bool acceptTerms, string contactNumber, string email, string field)
        {
            ScannedNewLine("OBUserCheckOut");

            Fill(contactNumber, email);
            if (acceptTerms) DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));

            if (field != null)
                Assert.Equal(ViewStates.Visible, DeviceHost.FindView(Id(field)).FindViewById(Id("oo_edit_text_error")).Visibility);
            Assert.Empty(backend.Data("onboarding")["customers"].AsArray());
            Assert.Empty(DeviceHost.Dialogs);
        }

        /// <summary>The sign-up dialog over the landing page, filled in and sent; what the screen then shows.</summary>
        static string SignUp(string number, string userName, string email)
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            DeviceHost.Run(() => ((GarteMex.Droid.Services.AppCompatDialogService)SimpleIoc.Default.GetInstance<IMyDialogService>()).ShowSignUpDialog());
            DeviceHost.TypeText(Id("register_phone_number"), number);
            DeviceHost.TypeText(Id("register_username"), userName);
            DeviceHost.TypeText(Id("register_email"), email);
            DeviceHost.TypeText(Id("register_password"), "Newline#2024");
            DeviceHost.TypeText(Id("register_confirm_password"), "Newline#2024");
            DeviceHost.Tap(((GarteMex.Droid.Services.CymevikDialogs.OoSignUpDialog)DeviceHost.Dialogs.Last()).TermsAndConditions.CheckboxIcon);
            DeviceHost.Tap(Id("oo_dialog_right_button"));
            return DeviceHost.Describe();
        }

        [Fact]
        public void The_sign_up_dialog_registers_a_new_account_with_the_number_and_user_name()
        {
            SignUp("99123456", "layla", "layla@example.com");

            var account = Assert.Single(backend.Data("onboarding")["accounts"].AsArray());
            Assert.Equal("layla", (string)account["userName"]);
            Assert.Equal("99123456", (string)account["phoneNumber"]);
        }

        [Theory]
        [InlineData("12", "layla", "layla@example.com", "register_phone_number")]   // not a number of 8 digits
        [InlineData("99123456", "", "layla@example.com", "register_username")]     // no user name
        [InlineData("99123456", "layla", "layla.example.com", "register_email")]   // not an e-mail address
        public void The_sign_up_dialog_marks_a_field_the_form_refuses_and_sends_nothing(string number, string userName, string email, string field)
        {
            SignUp(number, userName, email);

            Assert.Equal("This field cannot be blank.", ((Android.Widget.TextView)DeviceHost.FindView(Id(field))).Error);
            Assert.Empty(backend.Data("onboarding")["accounts"].AsArray());
        }

        [Fact]
        public void A_user_name_already_in_use_is_refused_with_the_backends_message()
        {
            var screen = SignUp("99123456", "salim", "salim@example.com");

            Assert.Contains("This user name is already taken.", screen);
            Assert.Empty(backend.Data("onboarding")["accounts"].AsArray());
        }

        [Fact]
        public void The_shop_in_the_side_menu_shows_the_categories_with_offers_and_a_banner_asks_to_subscribe()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            DeviceHost.Tap(Id("new_landing_page_category_image"));
            DeviceHost.TypeText(Id("login_username_input"), "salim");
            DeviceHost.TypeText(Id("login_password_input"), "Salim#2024");
            DeviceHost.Tap(Id("login_button"));

            DeviceHost.Select(Id("activity_base_side_menu_list"), 3);

            Assert.IsType<AllInOneShopActivity>(DeviceHost.CurrentActivity);
            var shop = DeviceHost.Describe();
            Assert.Contains("TextView #all_in_one_shop_categorys_title \"Data bundles\"", shop);
            Assert.Contains("TextView #all_in_one_shop_categorys_title \"Roaming\"", shop);
            Assert.DoesNotContain("\"Devices\"", shop); // no offers in it
            DeviceHost.Tap(Id("all_in_one_shop_category_image"));
            Assert.Contains("10 GB for 30 days at OMR 3.000", DeviceHost.Describe());
        }

        [Fact]
        public void The_fibre_form_takes_a_number_changed_after_its_code_as_unverified()
        {
            using var codes = CodeBackend();
            var form = new FTTHFormViewModel { EmailText = "layla@example.com", PhoneNumber = "99123456" };
            WaitFor(() => !form.IsLoading);
            codes.Answer = "{\"status\":\"OK\",\"data\":true}"; // the code is right
            form.OTP = "4321";
            form.VerifyOTPButtonCommand.Execute(null); // the code dialog's OK
            WaitFor(() => !form.IsLoading);
            Assert.True(form.ConfirmButtonEnabled);

            form.PhoneNumber = "99123457";
            WaitFor(() => !form.IsLoading);

            Assert.False(form.IsPhoneVerified);
            Assert.False(form.ConfirmButtonEnabled);
        }

        [Fact]
        public void The_fibre_form_leaves_the_number_unverified_when_the_backend_refuses_its_code()
        {
            using var codes = CodeBackend();
            var form = new FTTHFormViewModel { EmailText = "layla@example.com", PhoneNumber = "99123456" };
            WaitFor(() => !form.IsLoading);
            codes.Answer = "{\"status\":\"OK\",\"data\":false}"; // a wrong code
            form.OTP = "0000";

            form.VerifyOTPButtonCommand.Execute(null); // the code dialog's OK
            WaitFor(() => !form.IsLoading && DeviceHost.Describe().Contains("PIN code verification failed."));

            Assert.False(form.IsPhoneVerified);
            Assert.False(form.ConfirmButtonEnabled);
            Assert.Equal(("/otp/validate", "0000"), (codes.Last.Path, (string)JObject.Parse(codes.Last.Body)["otp"]));
            Assert.Contains("PIN code verification failed.", DeviceHost.Describe());
        }

        [Fact]
        public void The_postpaid_plan_preference_offers_the_stored_plan_on_three_contracts_and_a_choice_enables_continue()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            ASPlanDataManager.Clean();
            ASPlanDataManager.Instance.SelectedSubscription = new Matrixx20PlanSubscription { Plan = new Matrixx20UnsubscribedPlan { Id = 301, PlanName = "Baqati 8" } };
            var preference = new Selfcare.PCL.ViewModels.OnBoarding.ASPostPaidPlanPreferenceViewModel();

            var load = preference.LoadDataAsync();
            WaitFor(() => load.IsCompleted);

            Assert.Equal(new[] { "No contract", "12-month contract", "24-month contract" }, preference.PlanSubscriptions.Select(s => s.Title));
            Assert.All(preference.PlanSubscriptions, s => Assert.Equal("Baqati 8", s.Plan.PlanName));
            Assert.False(preference.IsFooterEnabled);
            preference.SelectPlan(preference.PlanSubscriptions[1]);
            Assert.True(preference.IsFooterEnabled);
            Assert.Same(preference.PlanSubscriptions[1], ASPlanDataManager.Instance.SelectedSubscription);
            ASPlanDataManager.Clean();
        }

        [Fact]
        public void The_new_account_form_enables_next_once_the_email_is_typed_and_disables_it_when_cleared()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            var form = new Selfcare.PCL.ViewModels.OnBoarding.OBCreateNewAccountViewModel { MobileNumber = "92345670" };

            form.EmailText = "amal@mail.example";
            Assert.True(form.IsFooterEnabled);

            form.EmailText = "";
            Assert.False(form.IsFooterEnabled);
        }

        /// <summary>A suggested number whose VAT texts can't be read: the user is told, and the line's detection still runs.</summary>
        [Fact]
        public void A_suggested_number_that_fails_to_load_is_told_and_the_number_detection_still_runs()
        {
            using var numbers = CodeBackend();
            numbers.Answer = "{\"status\":\"OK\",\"data\":{\"numbers\":[{\"msisdn\":\"91234567\",\"vatInfo1Str\":\"incl. VAT\"}]}}";
            var choose = SimpleIoc.Default.GetInstance<OBChooseNumberViewModel>();

            var load = choose.LoadDataAsync();
            WaitFor(() => load.IsCompleted && DeviceHost.Dialogs.Count > 0);

            Assert.NotEmpty(DeviceHost.Dialogs);
            Assert.Contains(numbers.Requests, request => request.Path.EndsWith("check/quicklogin"));
        }

        /// <summary>The app started, then a backend of the test's own that sends the fibre form's code by SMS.</summary>
        static LocalBackend CodeBackend()
        {
            DeviceHost.Launch(typeof(SelfCareApplication).Assembly);
            var codes = new LocalBackend { Answer = "{\"status\":\"OK\",\"data\":{\"result\":\"SENT\"}}" };
            System.Environment.SetEnvironmentVariable(Selfcare.DAL.Brokerage.Base.BaseEntityBroker.BaseUrlSetting, codes.BaseUrl);
            return codes;
        }
    }
}
