// Stand-in for the operator's backend, start path: the side menu, the landing page, sign-in with user name and
// password, and the home screen's account, balance, plans and offers of the signed-in subscriber's lines, and the splash
// offers sent to a subscriber (data/start.json).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Start : Area
    {
        protected internal override void Register()
        {
            Post("sideMenuLists", _ => Reply.Ok(Menu()));
            Post("landing", _ => Reply.Ok(Data["landing"]));
            Post("user/account/loginWithDataNew", Login);
            Post("user/account/logout", Logout);
            Post("user/account/home/data", request => Signed(request, s => Home(request, s)));
            Post("digital/user/account/home/data", request => Signed(request, s => Home(request, s)));
            Post("user/account/bannerOffers", request => Signed(request, _ => Reply.Ok(Data["bannerOffers"])));
            Post("user/account/splashOffer", request => Signed(request, s => Reply.Ok(Data["splashOffers"][(string)s["userName"]] ?? new JsonArray())));
        }

        /// <summary>The subscriber whose session token (SC_SSO_TOKEN) the request carries, or null.</summary>
        internal static JsonObject Subscriber(Request request)
        {
            var data = (JsonObject)request.Backend.Data("start");
            var token = request.Headers["SC_SSO_TOKEN"];
            var userName = token == null ? null : (string)data["sessions"][token];
            return data["subscribers"].AsArray().OfType<JsonObject>().FirstOrDefault(s => (string)s["userName"] == userName);
        }

        JsonArray Menu()
        {
            var menu = Data["menu"].DeepClone().AsArray();
            foreach (var item in menu) item["lastModified"] = (string)Data["menuModified"];
            return menu;
        }

        /// <summary>The answer for the signed-in subscriber of the request, or the backend's session-expired refusal.</summary>
        internal static Reply Signed(Request request, Func<JsonObject, Reply> answer)
        {
            var s = Subscriber(request);
            if (s != null) return answer(s);
            var expired = request.Backend.Data("start")["sessionExpired"];
            return Reply.Error(401, (string)expired["errorCode"], (string)expired["description"]);
        }

        /// <summary>The answer for a request about one of the signed-in subscriber's lines (msisdn); another number is refused.</summary>
        internal static Reply SignedFor(Request request, Func<JsonObject, Reply> answer) => SignedFor(request, (s, _) => answer(s));

        /// <summary>The answer for a request about one of the signed-in subscriber's lines (its member, msisdn unless
        /// named), handed the subscriber (account-wide data) and that line (its own figures); another number is refused.</summary>
        internal static Reply SignedFor(Request request, Func<JsonObject, JsonObject, Reply> answer, string member = "msisdn") => Signed(request, s =>
            Lines(s).FirstOrDefault(line => (string)line["msisdn"] == request[member]) is JsonObject line
                ? answer(s, line) : Reply.Error(403, "403", "This number is not registered to your account."));

        static long Millis(DateTime time) => new DateTimeOffset(time).ToUnixTimeMilliseconds();

        /// <summary>The subscriber's lines: its own (the primary one) and its other lines (otherLines), each with its
        /// number, account, type, balance, plan and add-ons.</summary>
        internal static IEnumerable<JsonObject> Lines(JsonObject s) => s["otherLines"]?.AsArray().OfType<JsonObject>().Prepend(s) ?? new[] { s };

        Reply Login(Request request)
        {
            var refusal = Data["refusal"];
            var s = Data["subscribers"].AsArray().OfType<JsonObject>().FirstOrDefault(x =>
                string.Equals((string)x["userName"], request["userName"], StringComparison.OrdinalIgnoreCase) && (string)x["password"] == request["password"]);
            if (request["loginType"] != "STANDARD" || s == null) return Reply.Error(401, (string)refusal["errorCode"], (string)refusal["description"]);

            var token = Guid.NewGuid().ToString("N");
            Data["sessions"][token] = (string)s["userName"];
            var lastLoggedIn = (string)s["lastLoggedInDate"];
            s["lastLoggedInDate"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            var subscription = new JsonObject
            {
                ["RegisteredSubscriptionID"] = (int)s["subscriptionId"], ["AccessType"] = 0, ["AccountNo"] = (string)s["accountNo"],
                ["CategoryType"] = "VOICE_AND_DATA", ["Msisdn"] = (string)s["msisdn"], ["ProductFamily"] = (string)s["productFamily"],
                ["SubscriptionType"] = (string)s["subscriptionType"], ["isFTTH"] = false, ["isEtiya"] = false, ["isECUser"] = false,
            };
            JsonObject Number(JsonObject line) => new JsonObject
            {
                ["SubscriptionID"] = (int)line["subscriptionId"], ["AccountNo"] = (string)line["accountNo"], ["Balance"] = (string)line["balance"],
                ["CategoryType"] = "VOICE_AND_DATA", ["IsLTE"] = false, ["Msisdn"] = (string)line["msisdn"], ["MsisdnDisplay"] = (string)line["msisdn"],
                ["ProductFamily"] = (string)line["productFamily"], ["ProductName"] = (string)line["plan"]["name"], ["RegisterationStatus"] = "REGISTERED",
                ["StatusDesc"] = "Active", ["subscrptionType"] = (string)line["subscriptionType"], ["CustomerSegment"] = (string)s["customerSegment"],
                ["CountryName"] = (string)s["countryName"], ["isEDLine"] = false, ["IsYouthPromoEnabled"] = false, ["isBestDealEnabled"] = false,
            };
            return Reply.Ok(new JsonObject
            {
                ["responseCode"] = 0, ["responseMessage"] = "", ["securityToken"] = token, ["loginSuccessful"] = true,
                ["userLoginDetails"] = new JsonObject
                {
                    ["userProfileImage"] = null, ["civilId"] = (string)s["civilId"], ["registrationStatus"] = "COMPLETED",
                    ["noAccessPages"] = new JsonArray(), ["privileges"] = new JsonArray(), ["templateAccounts"] = new JsonArray(),
                    ["primarySubscription"] = subscription,
                    ["userInfo"] = new JsonObject
                    {
                        ["emailId"] = (string)s["email"], ["lastLoggedInDate"] = lastLoggedIn, ["userType"] = "RESIDENTIAL", ["userId"] = (int)s["userId"],
                        ["userName"] = (string)s["userName"], ["firstName"] = (string)s["firstName"], ["lastName"] = (string)s["lastName"],
                    },
                },
                ["profileDetails"] = new JsonObject
                {
                    ["FirstName"] = (string)s["firstName"], ["LastName"] = (string)s["lastName"], ["Email"] = (string)s["email"],
                    ["Msisdn"] = (string)s["msisdn"], ["CustomerID"] = (string)s["accountNo"], ["IdTypeID"] = (int)s["idTypeId"],
                    ["IdExpiryDate"] = Millis(DateTime.Today.AddYears(2)), ["IdExpired"] = false, ["isEmailVerified"] = true, ["PreferedLanguage"] = "en",
                },
                ["registeredNumbers"] = new JsonArray(Lines(s).Select(Number).ToArray()), ["pointsBalance"] = new JsonArray(), ["redeemedPoints"] = new JsonArray(),
                ["eliteDetails"] = new JsonObject { ["eliteMType"] = "LOYALTY", ["eStatus"] = (string)s["eliteStatus"], ["expiryDate"] = Millis(DateTime.Today.AddYears(1)) },
                ["primarySubscriptionServiceClassId"] = (int)s["plan"]["serviceClassId"], ["digitalStatus"] = null, ["uifrp"] = Guid.NewGuid().ToString("N"),
                ["lastModified"] = null, ["sideMenuModifiedDate"] = (string)Data["menuModified"], ["vatInfoStr"] = "", ["vatInfo1Str"] = "", ["vatInfo2Str"] = "",
            });
        }

        /// <summary>Sign-out ends the session of the request's token (SC_SSO_TOKEN): a later request with that token
        /// is refused as expired.</summary>
        Reply Logout(Request request) => Signed(request, _ =>
        {
            Data["sessions"].AsObject().Remove(request.Headers["SC_SSO_TOKEN"]);
            return Reply.Ok(null);
        });

        /// <summary>The home data of the subscriber's line asked for (msisdn): a prepaid line's account (balance, tariff
        /// plan, expiry) and its plan and add-on bundles with what is left of each; a postpaid line's in the postpaid
        /// shape. The tariff plan is named in the client's language (SC_CLIENT_LANGUAGE).</summary>
        Reply Home(Request request, JsonObject s)
        {
            s = Lines(s).FirstOrDefault(line => (string)line["msisdn"] == request["msisdn"]);
            if (s == null) return Reply.Error(404, "404", $"The number {request["msisdn"]} is not registered to your account.");

            var plan = s["plan"];
            var arabic = request.Headers["SC_CLIENT_LANGUAGE"] == "ARABIC";
            if ((string)s["subscriptionType"] == "POSTPAID") return PostpaidHome(s, arabic);
            var expiry = Millis(DateTime.Today.AddDays((int)plan["validDays"]));
            JsonObject Account(bool withServiceClass)
            {
                var account = new JsonObject
                {
                    ["accountBalance"] = (string)s["balance"], ["accountStatus"] = "ACTIVE", ["accountStatusDescription"] = "Active",
                    ["disconnectionDate"] = Millis(DateTime.Today.AddDays((int)plan["validDays"] + 30)), ["expirationDate"] = expiry,
                    ["msisdn"] = (string)s["msisdn"], ["productFamily"] = (string)s["productFamily"], ["tariffPlan"] = (string)plan[arabic ? "nameAr" : "name"],
                };
                if (withServiceClass) account["serviceClassId"] = (int)plan["serviceClassId"];
                return account;
            }
            var usage = new JsonArray(Bundle(plan, "PLAN", false));
            foreach (var addon in s["addons"].AsArray()) usage.Add(Bundle(addon, "ADDON", true));
            return Reply.Ok(new JsonObject
            {
                ["basePricePlan"] = Account(false), ["planDetails"] = Account(true), ["usageDetails"] = usage, ["creditLimit"] = null,
                ["offers"] = new JsonArray(), ["promotions"] = new JsonArray(), ["addOnBalance"] = new JsonArray(), ["latePlanAccounts"] = new JsonArray(),
                ["rechargeDiscounts"] = new JsonArray(), ["promotionOfferMsg"] = new JsonArray(),
                ["userHUDInfo"] = new JsonArray(new JsonObject { ["message"] = (string)s["hudMessage"], ["action"] = "VIEW_PLAN", ["barred"] = false }),
                ["areCymevikSurprisesEnabled"] = false, ["isUserSubscribedToCymevikSurprises"] = false, ["cymevikBannerEnabled"] = false,
                ["isBarred"] = false, ["barringReason"] = "",
            });
        }

        /// <summary>The home data of a postpaid line: its bill (the plan's price, unbilled, due when the plan's period
        /// ends), its base plan with the voice and SMS of the plan and add-ons as service usages and their data as
        /// local usage details, each under its bundle's name.</summary>
        Reply PostpaidHome(JsonObject s, bool arabic)
        {
            var plan = s["plan"];
            var usages = new JsonArray();
            var data = new JsonArray();
            foreach (var bundle in s["addons"].AsArray().Prepend(plan))
            {
                var end = Millis(DateTime.Today.AddDays((int)bundle["validDays"]));
                foreach (var item in bundle["items"].AsArray())
                {
                    double total = double.Parse((string)item["total"], System.Globalization.CultureInfo.InvariantCulture);
                    double left = double.Parse((string)item["remaining"], System.Globalization.CultureInfo.InvariantCulture);
                    if ((string)item["type"] == "DATA")
                        data.Add(new JsonObject
                        {
                            ["bundleType"] = "LOCAL", ["consumedData"] = total - left, ["remainingData"] = left, ["expiryDate"] = end,
                            ["tariffName"] = (string)bundle["name"], ["tariffNameAr"] = (string)bundle["nameAr"], ["showRenewOrCancel"] = "NONE",
                        });
                    else
                        usages.Add(new JsonObject
                        {
                            ["serviceType"] = (string)item["type"], ["tariff"] = (string)bundle[arabic ? "nameAr" : "name"], ["consumedAmount"] = (total - left).ToString(System.Globalization.CultureInfo.InvariantCulture),
                            ["remainingAmount"] = (string)item["remaining"], ["exceededAmount"] = "0", ["fromDate"] = Millis(DateTime.Today), ["toDate"] = end,
                        });
                }
            }
            var price = (double)plan["price"];
            var bill = new JsonObject
            {
                ["accountNo"] = (string)s["accountNo"], ["msisdn"] = (string)s["msisdn"], ["displayMSISDN"] = (string)s["msisdn"], ["totalOutStanding"] = price,
                ["unBilledOutStanding"] = price, ["paymentDueDate"] = Millis(DateTime.Today.AddDays((int)plan["validDays"])),
            };
            return Reply.Ok(new JsonObject
            {
                ["basePricePlan"] = new JsonObject { ["currentBasePricePlanName"] = (string)plan[arabic ? "nameAr" : "name"], ["serviceUsages"] = usages },
                ["planDetails"] = new JsonArray(bill), ["usageDetails"] = data, ["creditLimit"] = null, ["offers"] = new JsonArray(), ["promotions"] = new JsonArray(),
                ["addOnBalance"] = new JsonArray(), ["latePlanAccounts"] = new JsonArray(), ["customerEngagementPromotions"] = new JsonArray(),
                ["userHUDInfo"] = new JsonArray(new JsonObject { ["message"] = (string)s["hudMessage"], ["action"] = "VIEW_PLAN", ["barred"] = false }),
            });
        }

        /// <summary>A bundle of the line as the prepaid usage list holds it: the plan's own items carry the plan's name
        /// (they are the plan's bars), an add-on's items carry the add-on's name.</summary>
        static JsonObject Bundle(JsonNode bundle, string category, bool renewable)
        {
            var name = (string)bundle["name"];
            var expiry = Millis(DateTime.Today.AddDays((int)bundle["validDays"]));
            var items = new JsonArray();
            foreach (var item in bundle["items"].AsArray())
                items.Add(new JsonObject
                {
                    ["attributeLevel"] = "SUBSCRIBER", ["bundleCategory"] = category, ["bundleConfigurationName"] = name,
                    ["bundleDisplayNameEn"] = name, ["bundleDisplayNameAr"] = (string)bundle["nameAr"], ["bundleMainQuota"] = (string)item["total"],
                    ["bundleManagerDataPlanID"] = 0, ["bundleManagerLang"] = "EN", ["bundlePrice"] = (double)bundle["price"],
                    ["currentDataBalance"] = double.Parse((string)item["remaining"], System.Globalization.CultureInfo.InvariantCulture),
                    ["expiryDate"] = expiry, ["quota"] = (string)item["remaining"], ["showRenewOrCancel"] = renewable ? "RENEW" : "NONE",
                    ["dataQuotaDisplay"] = "OTHERS", ["type"] = (string)item["type"], ["unit"] = (string)item["unit"], ["isRecurring"] = !renewable,
                });
            return new JsonObject
            {
                ["bundleCategory"] = category, ["bundleConfigurationName"] = name, ["bundleDisplayNameEn"] = name, ["bundleDisplayNameAr"] = (string)bundle["nameAr"],
                ["bundleItems"] = items, ["bundlePrice"] = (double)bundle["price"], ["bundleType"] = "MAIN", ["dataQuotaDisplay"] = "OTHERS",
                ["showRenewOrCancel"] = renewable ? "RENEW" : "NONE", ["isSwitchAllowed"] = true, ["isRecurring"] = !renewable,
            };
        }
    }
}
