// The add-ons checkout and the B2B plan offer's checkout: their callers have no screen in this build, so each test
// sets what the caller sets (the chosen add-ons from the backend's list in the add-ons data manager; the chosen B2B
// offer as the navigation parameter) and runs the caller's own navigation. Each page shows what it sells with its
// cost rows and total, and confirm ends in the app's failure screen for the card payment the backend leaves unpaid.
// The B2B e-shop's pages have no screen either: their view models run as their pages run them, against a backend of
// the test's own for the e-shop's calls.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.Droid.Activities.Plans;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.Enums;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Selfcare.PCL.ViewModels.B2B.Order;
using Selfcare.PCL.ViewModels.B2B.B2BPrepaid;
using Selfcare.Tests.AfterSales;
using Selfcare.Tests.Core013;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.Plans
{
    [Collection("AndroidDevice")]
    public class AddonsAndB2BCheckoutTests : AfterSalesDevice
    {
        System.Text.Json.Nodes.JsonNode LastPayment => backend.Data("payments")["transactions"].AsArray().Last();

        /// <summary>The data add-ons the backend offers the line, chosen as the add-on list saves them, then continue.</summary>
        static void CheckoutAddons()
        {
            var number = UserManager.Instance.ActiveUser.GetSelectedNumber();
            var offered = Matrixx20AddonManager.Instance.Matrixx20GetAvailableBundles(number.Msisdn, Matrixx20AddonTypeEnum.dataAddonPlans, number.SubscriptionType, "dataAddonPlans").GetAwaiter().GetResult();
            ASAddonsDataManager.Instance.Addons = offered.Result;
            DeviceHost.Run(() => _ = SimpleIoc.Default.GetInstance<DealOfTheDayAddonsViewModel>().DoNavigation());
        }

        static void CheckoutB2BOffer(int index)
        {
            var offers = Matrixx20PlanManager.Instance.GetAvailableB2BPrepaidPlans().GetAwaiter().GetResult().Result;
            DeviceHost.Run(() => SimpleIoc.Default.GetInstance<B2BPlanOffersViewModel>().PlanSelectCommandExecute.Execute(offers[index]));
        }

        /// <summary>The VAT label comes with the login's settings; this backend sends none, a real one does.</summary>
        readonly string vatLabel = Globals.VAT_WITHOUT_PLUS_TEXT;

        public override void Dispose()
        {
            Globals.VAT_WITHOUT_PLUS_TEXT = vatLabel;
            base.Dispose();
        }

        /// <summary>The add-ons are charged with their VAT when the login gave a VAT label, else at their pre-tax total.</summary>
        [Theory]
        [InlineData("", 3.0)]
        [InlineData("VAT", 3.15)]
        public void Chosen_addons_are_priced_with_their_vat_and_their_unpaid_card_payment_ends_in_the_failure_screen(string vat, double charged)
        {
            Globals.VAT_WITHOUT_PLUS_TEXT = vat;
            CheckoutAddons();
            Assert.IsType<ASAddonsCheckoutActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #as_checkout_plan_name \"Add-ons (2)\"", Screen);
            Assert.Contains("TextView #tv_name \"Data 3 GB\"\n                TextView #tv_value \"OMR 2.0\"", Screen);
            Assert.Contains("TextView #tv_name \"Data 1 GB\"", Screen);
            Assert.Contains($"TextView #as_checkout_bill_description \"{(vat + " OMR 0.150").Trim()}\"", Screen);
            Assert.Contains("TextView #checkout_total_value \"OMR 3.150\"", Screen);

            DeviceHost.Tap(Id("checkout_confirm_button"));
            WaitFor(() => Screen.Contains("#og_title"));
            Assert.Equal(("ADDON_PURCHASE", charged), ((string)LastPayment["transactionType"], (double)LastPayment["amount"]));
            Assert.Contains("#og_title \"Something went wrong\"", Screen);
        }

        [Fact]
        public void A_confirmation_that_comes_again_while_the_addons_payment_starts_starts_no_second_payment()
        {
            CheckoutAddons();
            var checkout = ((ASAddonsCheckoutActivity)DeviceHost.CurrentActivity).ViewModel;
            DeviceHost.Run(() => { for (int i = 0; i < 3; i++) checkout.JourneySuccessCommand.Execute(null); });
            Assert.Single(backend.Data("payments")["transactions"].AsArray());
        }

        [Fact]
        public void A_business_lines_chosen_b2b_offer_shows_its_inclusions_and_cost_and_its_unpaid_card_payment_ends_in_the_failure_screen()
        {
            Globals.VAT_WITHOUT_PLUS_TEXT = "VAT";
            UserManager.Instance.ActiveUser.Type = UserType.ENTERPRISE;
            CheckoutB2BOffer(0);
            Assert.IsType<B2BPlanOffersCheckoutActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #b2b_checkout_plan_name \"Business Prepaid 5\"", Screen);
            Assert.Contains("TextView #b2b_checkout_data_value \"10\"\n            TextView #b2b_checkout_data_unit \"GB\"", Screen);
            Assert.Contains("TextView #b2b_checkout_plan_cost \"OMR 5\"", Screen);
            Assert.Contains("TextView #b2b_checkout_vat \"OMR 0.250\"", Screen);
            Assert.Contains("TextView #checkout_total_value \"OMR 5.250\"", Screen);

            DeviceHost.Tap(Id("terms_and_conditions_checkbox"));
            DeviceHost.Tap(Id("checkout_confirm_button"));
            WaitFor(() => Screen.Contains("#og_title"));
            Assert.Equal(5.25, (double)LastPayment["amount"]);
            Assert.Contains("#og_title \"Something went wrong\"", Screen);
        }

        /// <summary>A closed user group quota of 3000 minutes or more reads Unlimited; world roaming (international
        /// plus anynet minutes) shows only when there are some.</summary>
        [Theory]
        [InlineData(0, "Unlimited", "")]
        [InlineData(1, "500", " [gone]")]
        public void A_b2b_offers_voice_quota_and_roaming_read_as_the_offer_gives_them(int offer, string voice, string roaming)
        {
            CheckoutB2BOffer(offer);
            Assert.Contains($"TextView #b2b_checkout_voice_value \"{voice}\"", Screen);
            Assert.Contains($"LinearLayout #b2b_checkout_roaming_section{roaming}\n", Screen);
        }

        /// <summary>An offer without a closed user group quota still shows the rest of its inclusions.</summary>
        [Fact]
        public void A_b2b_offer_without_a_closed_user_group_quota_still_shows_its_inclusions()
        {
            backend.Data("plans")["b2bPlans"][1]["inclusions"].AsObject().Remove("cugVoiceQuota");
            CheckoutB2BOffer(1);
            Assert.Contains("TextView #b2b_checkout_data_value \"3\"", Screen);
        }

        /// <summary>The e-shop's calls go to a backend of the test's own, which answers each with the body the test set.</summary>
        static LocalBackend EShopBackend(string answer)
        {
            var eshop = new LocalBackend { Answer = answer };
            System.Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, eshop.BaseUrl);
            SimpleIoc.Default.GetInstance<IB2BEShopManager>().SelectedPlan = new PlanViewModel { ID = "7", SKU = "BIZ-7", PlanName = "Business 7" };
            return eshop;
        }

        /// <summary>The numbers screen opens on the normal numbers the search finds (the user may switch to special
        /// ones), and the user picks them all.</summary>
        static ChooseNumbersViewModel PickNumbers(PhoneNumberType type = PhoneNumberType.Free)
        {
            var choose = SimpleIoc.Default.GetInstance<ChooseNumbersViewModel>();
            DeviceHost.Run(() => _ = choose.LoadDataAsync());
            WaitFor(() => choose.PhoneNumbers.Count > 0);
            if (type != PhoneNumberType.Free)
            {
                DeviceHost.Run(() => choose.SelectedNumberType = type);
                WaitFor(() => choose.PhoneNumbers.Count > 0);
            }
            DeviceHost.Run(() => { foreach (var number in choose.PhoneNumbers.ToList()) choose.NumberSelectedCommand.Execute(number); });
            return choose;
        }

        [Fact]
        public void A_number_that_fails_to_reserve_leaves_the_cart_and_the_summary()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":[{\"PhoneNumber\":\"91000001\"},{\"PhoneNumber\":\"91000002\"}]}");
            var choose = PickNumbers();
            eshop.Answer = "{\"status\":\"OK\",\"data\":{\"reserveNumbersStatus\":[{\"name\":\"91000001\",\"value\":\"0\"},{\"name\":\"91000002\",\"value\":\"1\"}]}}";
            DeviceHost.Run(() => choose.AddToCartButtonCommand.Execute(null));
            Assert.Contains("\"We could not reserve these numbers: 91000002\"", Screen);
            Assert.Null(SimpleIoc.Default.GetInstance<IB2BEShopManager>().GetPhoneNumberFromCart("91000002", "7"));
            Assert.Equal(new[] { "91000001" }, choose.NumberSummaryDialogViewModel.FreePhoneNumbers.Select(number => number.PhoneNumber));
        }

        [Fact]
        public void When_no_picked_number_can_be_reserved_the_user_is_told_and_it_leaves_the_summary()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":[{\"PhoneNumber\":\"91000002\"}]}");
            var choose = PickNumbers();
            eshop.Answer = "{\"status\":\"OK\",\"data\":{\"reserveNumbersStatus\":[{\"name\":\"91000002\",\"value\":\"1\"}]}}";
            DeviceHost.Run(() => choose.AddToCartButtonCommand.Execute(null));
            Assert.Contains("\"We could not reserve these numbers: 91000002\"", Screen);
            Assert.Empty(choose.NumberSummaryDialogViewModel.FreePhoneNumbers);
        }

        [Fact]
        public void A_special_number_removed_from_the_summary_leaves_its_total()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":[{\"PhoneNumber\":\"91000009\",\"Cost\":5}]}");
            var choose = PickNumbers(PhoneNumberType.Silver);
            var summary = choose.NumberSummaryDialogViewModel;
            Assert.Equal(5, summary.TotalCostOfNumbers);
            DeviceHost.Run(() => choose.NumberRemoveCommand.Execute(summary.SilverPhoneNumbers.Single()));
            Assert.Equal(0, summary.TotalCostOfNumbers);
        }

        /// <summary>The plan builder opens on local roaming, the smallest voice and data, and their price.</summary>
        [Fact]
        public void A_built_plan_with_the_default_local_roaming_is_saved()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":{\"options\":[{\"option_id\":\"1\",\"value\":[{\"option_type_id\":\"11\",\"title\":\"500\"},{\"option_type_id\":\"12\",\"title\":\"1000\"}]},"
                + "{\"option_id\":\"2\",\"value\":[{\"option_type_id\":\"21\",\"title\":\"10\"},{\"option_type_id\":\"22\",\"title\":\"20\"}]},{\"option_id\":\"3\",\"value\":[{\"option_type_id\":\"31\",\"title\":\"LOCAL\"}]}],"
                + "\"byop_prices\":[{\"access_type\":\"LOCAL\",\"data_quota\":\"10\",\"voice_quota\":\"500\",\"total_price\":\"12\"}],\"byop_inclusions\":[]}}");
            var create = SimpleIoc.Default.GetInstance<CreatePlanViewModel>();
            create.NavigationParams = new CreatePlanNavParams { PageFrom = "BYOPHomeView" };
            DeviceHost.Run(() => _ = create.LoadDataAsync());
            Assert.Equal(12, create.MonthlyCost);
            create.PlanName = "Team";
            eshop.Answer = "{\"status\":\"OK\",\"data\":false}";
            DeviceHost.Run(() => create.SaveCommand.Execute(null));
            Assert.Contains(eshop.Requests, request => request.Path == "/user/eshop/plans/savePlan" && request.Body.Contains("\"accessType\":\"LOCAL\""));
        }

        /// <summary>A change of plan without an early termination charge is confirmed once the code is valid.</summary>
        [Fact]
        public void A_confirmation_that_comes_again_while_the_plan_change_runs_asks_for_no_second_change()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":false}");
            var checkout = SimpleIoc.Default.GetInstance<ChangePlanOrderCheckoutViewModel>();
            checkout.IsValidOTP = true;
            DeviceHost.Run(() => { for (int i = 0; i < 3; i++) checkout.OrderSummarySuccessCommand.Execute(null); });
            Assert.Single(eshop.Requests, request => request.Path == "/user/eshop/order/changeDigitalPricePlan");
        }

        /// <summary>An e-shop order with a delivery charge is paid by card once the code is valid.</summary>
        [Fact]
        public void A_confirmation_that_comes_again_while_the_order_payment_starts_starts_no_second_payment()
        {
            SimpleIoc.Default.GetInstance<IB2BEShopManager>().ShippingCost = 2;
            var checkout = SimpleIoc.Default.GetInstance<OrderCheckoutViewModel>();
            checkout.IsValidOTP = true;
            DeviceHost.Run(() => { for (int i = 0; i < 3; i++) checkout.OrderSummarySuccessCommand.Execute(null); });
            checkout.CancelPaymentCommand.Execute(null);
            Assert.Single(backend.Data("payments")["transactions"].AsArray());
        }

        /// <summary>An e-shop order whose only charge is its delivery is shown with that amount to pay.</summary>
        [Fact]
        public void An_order_with_only_a_delivery_charge_is_shown_to_be_paid()
        {
            SimpleIoc.Default.GetInstance<IB2BEShopManager>().ShippingCost = 2;
            var checkout = SimpleIoc.Default.GetInstance<OrderCheckoutViewModel>();
            DeviceHost.Run(() => _ = checkout.LoadDataAsync());
            Assert.True(checkout.IsPaymentOptionVisible);
            Assert.Contains("2.000", checkout.UpfrontCost);
        }

        /// <summary>An order result outside the e-shop and the plan change offers back to home, and goes there.</summary>
        [Fact]
        public void An_order_result_whose_button_reads_back_to_home_goes_home()
        {
            string page = null;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "NativeOrMvvmNavigation", key => page = key);
            var result = new OrderSuccessViewModel { NavigationParams = new OrderSuccessParameter { IsSuccess = true } };
            DeviceHost.Run(() => _ = result.LoadDataAsync());
            DeviceHost.Run(() => result.NextCommand.Execute(null));
            Assert.Equal("HomeView", page);
        }

        /// <summary>An e-shop order with nothing to pay is placed once the code is valid.</summary>
        [Fact]
        public void A_confirmation_that_comes_again_while_a_free_order_is_placed_places_no_second_order()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":[]}");
            var checkout = SimpleIoc.Default.GetInstance<OrderCheckoutViewModel>();
            checkout.IsValidOTP = true;
            DeviceHost.Run(() => { for (int i = 0; i < 3; i++) checkout.OrderSummarySuccessCommand.Execute(null); });
            Assert.Single(eshop.Requests, request => request.Path.EndsWith("/placeOrder"));
        }

        [Fact]
        public void A_ticket_submitted_again_while_it_is_sent_is_raised_once()
        {
            using var eshop = EShopBackend("{\"status\":\"OK\",\"data\":{\"ticketId\":\"T-1\"}}");
            var ticket = SimpleIoc.Default.GetInstance<RaiseTicketAlertViewModel>();
            DeviceHost.Run(() => { for (int i = 0; i < 3; i++) ticket.SubmitButtonCommand.Execute(null); });
            Assert.Single(eshop.Requests);
        }
    }
}
