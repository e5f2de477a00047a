// Stand-in for the operator's backend, onboarding of a new line: the products, the checkout price of the chosen plan,
// add-ons and number, the credit-limit check of a postpaid plan, the order and the sign-up of an account, the cities,
// the checkout after the identity scan with its customer and cart (its card payment is the payments area's)
// and the all-in-one shop's promotions (data/onboarding.json; user names of data/start.json are taken too).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Onboarding : Area
    {
        protected internal override void Register()
        {
            Post("onboarding/products", _ => Reply.Ok(new JsonObject { ["products"] = Data["products"].DeepClone(), ["onboardingToken"] = (string)Data["onboardingToken"] }));
            Post("user/bill/onboardingCheckout", Checkout);
            Post("user/bill/verifyCreditLimit", VerifyCreditLimit);
            Post("onboarding/activateCustomer", ActivateCustomer);
            Post("user/account/register", Register);
            Post("get/shop/promo", _ => Reply.Ok(new JsonObject { ["categories"] = Data["shop"].DeepClone() }));
            Post("onboarding/cities", _ => Reply.Ok(new JsonObject { ["cities"] = Data["cities"].DeepClone() }));
            Post("user/bill/digital/EC/onboardingCheckout", UserCheckout);
            Post("onboarding/digital/EC/createCustomer", CreateCustomer);
            Post("onboarding/digital/EC/submitCart", SubmitCart);
        }

        /// <summary>The plan's monthly price and whether it is prepaid, or null when the plan is not offered.</summary>
        JsonObject Plan(Request request) => Data["plans"][(string)request.Body?["selectedPlan"]?["serialNumber"] ?? ""] as JsonObject;

        double AddonsPrice(Request request) => (request.Body?["addons"] as JsonArray ?? new JsonArray())
            .Sum(a => (double?)Data["addons"][(string)a["serialNumber"] ?? ""] ?? 0);

        double VanityCost(Request request) => (double?)Data["vanityCost"][request.Body?["vanityType"]?.ToString() ?? ""] ?? 0;

        Reply UnknownPlan() => Reply.Error(400, (string)Data["unknownPlan"]["errorCode"], (string)Data["unknownPlan"]["description"]);

        Reply Checkout(Request request)
        {
            var plan = Plan(request);
            if (plan == null) return UnknownPlan();
            double price = (double)plan["price"], addons = AddonsPrice(request), vanity = VanityCost(request);
            // A prepaid plan is paid now with its add-ons; a postpaid one is billed monthly and only the number is paid now.
            var now = ((bool)plan["prepaid"] ? price + addons : 0) + vanity;
            var vat = Math.Round(now * (double)Data["vatRate"], 3);
            return Reply.Ok(new JsonObject
            {
                ["plan"] = new JsonObject { ["price"] = price }, ["addons"] = new JsonArray(), ["offers"] = new JsonArray(),
                ["recurringCharge"] = price + addons, ["vanityCost"] = vanity, ["securityDeposit"] = 0, ["payLater"] = false,
                ["checkoutCost"] = now, ["vatPrice"] = vat, ["totalCheckoutPrice"] = now + vat, ["totalCharges"] = ((bool)plan["prepaid"] ? 0 : price + addons) + now + vat,
                ["paymentOptions"] = Data["paymentOptions"].DeepClone(), ["isCreditAllowed"] = true,
            });
        }

        /// <summary>The amounts of the checkout after the identity scan: a prepaid plan, the SIM and a special number are
        /// paid now with VAT; a postpaid plan is billed monthly.</summary>
        Reply UserCheckout(Request request)
        {
            if (!(Data["plans"][request["selectedPlanId"] ?? ""] is JsonObject plan)) return UnknownPlan();
            double price = (double)plan["price"], sim = (double?)Data["simCost"][request["simType"] ?? ""] ?? 0, vanity = VanityCost(request);
            var now = ((bool)plan["prepaid"] ? price : 0) + sim + vanity;
            var vat = Math.Round(now * (double)Data["vatRate"], 3);
            return Reply.Ok(new JsonObject
            {
                ["plan"] = new JsonObject { ["amount"] = price }, ["recurringCharge"] = price, ["vanityCost"] = vanity, ["securityDeposit"] = 0,
                ["simCost"] = sim.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture), ["checkoutCost"] = now, ["vatPrice"] = vat,
                ["paymentAmount"] = now + vat, ["totalCharges"] = now + vat, ["isPaymentRequired"] = now > 0, ["creditLimit"] = (double)Data["creditLimit"], ["countryDialCode"] = "+968",
            });
        }

        /// <summary>The customer of the new line, kept with the type and line the app asks for.</summary>
        Reply CreateCustomer(Request request)
        {
            var id = (5001 + Data["customers"].AsArray().Count).ToString();
            Data["customers"].AsArray().Add(new JsonObject
            {
                ["customerId"] = id, ["customerType"] = request["customerType"], ["lineType"] = request["lineType"], ["msisdn"] = request["msisdn"],
            });
            return Reply.Ok(new JsonObject { ["customerId"] = id });
        }

        /// <summary>The order of the new line as its cart says: SIM, payment status and delivery; kept for the next answers.</summary>
        Reply SubmitCart(Request request)
        {
            var orders = Data["orders"].AsArray();
            orders.Add(new JsonObject
            {
                ["simType"] = request["simType"], ["paymentStatus"] = (string)request.Body["paymentInfo"]?["paymentStatus"],
                ["deliveryType"] = (string)request.Body["deliveryInfo"]?["deliveryType"], ["placed"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return Reply.Ok(new JsonObject { ["orderId"] = $"ORD-{orders.Count}", ["status"] = "SUBMITTED" });
        }

        /// <summary>A deposit is needed when the monthly price of plan and add-ons passes the credit limit.</summary>
        Reply VerifyCreditLimit(Request request)
        {
            var plan = Plan(request);
            if (plan == null) return UnknownPlan();
            double monthly = (double)plan["price"] + AddonsPrice(request), limit = (double)Data["creditLimit"];
            return Reply.Ok(new JsonObject
            {
                ["securityDepositRequired"] = monthly > limit, ["securityDepositValue"] = Math.Max(0, monthly - limit),
                ["initialCreditLimit"] = limit, ["productsPrice"] = monthly,
            });
        }

        /// <summary>Places the order; kept for the next answers.</summary>
        Reply ActivateCustomer(Request request)
        {
            if (Plan(request) == null) return UnknownPlan();
            Data["orders"].AsArray().Add(new JsonObject
            {
                ["msisdn"] = (string)request.Body["msisdn"], ["plan"] = (string)request.Body["selectedPlan"]["serialNumber"], ["placed"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return Reply.Ok(new JsonObject { ["currentBalance"] = 0, ["productsPrice"] = 0, ["difference"] = 0 });
        }

        /// <summary>A new account waiting for its secret code; a user name already in use is refused.</summary>
        Reply Register(Request request)
        {
            var userName = request["userName"];
            var taken = Backend.Data("start")["subscribers"].AsArray().Concat(Data["accounts"].AsArray())
                .Any(a => string.Equals((string)a["userName"], userName, StringComparison.OrdinalIgnoreCase));
            if (taken) return Reply.Error(409, (string)Data["userNameTaken"]["errorCode"], (string)Data["userNameTaken"]["description"]);
            var userId = 1 + Backend.Data("start")["subscribers"].AsArray().Concat(Data["accounts"].AsArray()).Max(a => (int)a["userId"]);
            Data["accounts"].AsArray().Add(new JsonObject
            {
                ["userId"] = userId, ["userName"] = userName, ["phoneNumber"] = request["phoneNumber"], ["email"] = request["email"], ["status"] = "WAITING_SECRET_CODE",
            });
            return Reply.Ok(new JsonObject
            {
                ["responseCode"] = 0, ["responseMessage"] = "", ["securityToken"] = Guid.NewGuid().ToString("N"),
                ["userLoginDetails"] = new JsonObject
                {
                    ["civilId"] = "", ["registrationStatus"] = "WAITING_SECRET_CODE", ["noAccessPages"] = new JsonArray(), ["privileges"] = new JsonArray(),
                    ["templateAccounts"] = new JsonArray(), ["primarySubscription"] = new JsonObject { ["Msisdn"] = request["phoneNumber"] },
                    ["userInfo"] = new JsonObject { ["userId"] = userId, ["userName"] = userName, ["emailId"] = request["email"], ["userType"] = "RESIDENTIAL" },
                },
            });
        }
    }
}
