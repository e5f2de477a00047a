// Stand-in for the operator's backend, plan catalogue: the plans offered to a new line by its line type
// (onboarding and number portability), to a signed-in subscriber changing plan, and the plan offers of a signed-in
// line by line type, the plan a purchase replaces, and a prepaid line's move to a postpaid plan with its code sent by
// SMS, the add-ons a prepaid line may buy by bundle attribute, and the B2B prepaid plan offers (data/plans.json).
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Plans : Area
    {
        protected internal override void Register()
        {
            Post("get/onboard/plans", r => Catalogue(r["productType"], r["requestType"]));
            // A prepaid line moving to postpaid is offered the postpaid plans; a plan change those of its own line type.
            Post("get/plans", r => Start.Signed(r, s => Catalogue(r["productType"], r["requestType"] == "PRE_TO_POST" ? "POSTPAID" : (string)s["subscriptionType"])));
            Post("digital/products/postlogin/plans", r => Start.Signed(r, s => Offers(r["lineType"])));
            Post("p2p/validate", r => Start.SignedFor(r, (s, line) => ValidateMove(r, s, line)));
            // A plan purchase names the line's current plan (its service class) as the one it replaces.
            Post("user/account/data/plan", r => Start.Signed(r, s => Reply.Ok(new JsonObject { ["planDetails"] = new JsonObject { ["serviceClassId"] = (int)s["plan"]["serviceClassId"] } })));
            Post("bundle/purchase/getBundleCategoryPlanPrepaid", r => Start.SignedFor(r, s => Reply.Ok(new JsonArray(Data["addons"].AsArray().Where(a => (string)a["bundleAttributeKey"] == r["bundleAttributeKey"]).Select(a => a.DeepClone()).ToArray()))));
            Post("bundle/purchase/getAvailableB2BPrepaidPlans", r => Start.Signed(r, s => Reply.Ok(Data["b2bPlans"].DeepClone())));
            // The code goes by SMS to a number of a subscriber; the request carries no session.
            Post("otp/generate", r => !((JsonObject)r.Backend.Data("start"))["subscribers"].AsArray().Any(s => (string)s["msisdn"] == r["msisdn"])
                ? Reply.Error(404, "404", "This number is not registered.")
                : Reply.Ok(new JsonObject { ["result"] = "SENT", ["otpExpirationDate"] = System.DateTimeOffset.UtcNow.AddMinutes(5).ToUnixTimeMilliseconds(), ["message"] = "", ["errorCode"] = 0 }));
        }

        /// <summary>A prepaid number of the subscriber may move to an offered postpaid plan; any other number or plan is refused.</summary>
        Reply ValidateMove(Request request, JsonObject s, JsonObject line)
        {
            var offered = Data["catalogue"].AsArray().Where(c => (string)c["lineType"] == "POSTPAID").SelectMany(c => c["planDetails"].AsArray()).Any(p => (string)p["planId"] == request["planId"]);
            var prepaid = (string)line["subscriptionType"] == "PREPAID";
            return Reply.Ok(new JsonObject
            {
                ["validationStatus"] = offered && prepaid, ["barredStatus"] = false, ["requirePayment"] = false, ["requiredPayableAmount"] = "0.000",
                ["statusMessage"] = offered && prepaid ? "" : (string)Data[prepaid ? "planNotOffered" : "notPrepaid"], ["civilId"] = (string)s["civilId"],
            });
        }

        /// <summary>The plan offers of this line type (Prepaid or Postpaid) by category, for a signed-in line's new plan.</summary>
        Reply Offers(string lineType) => Reply.Ok(new JsonArray(Data["offers"].AsArray().Where(o => (string)o["lineType"] == lineType)
            .Select(o => new JsonObject { ["planCategory"] = (string)o["planCategory"], ["planCategoryID"] = (long)o["planCategoryID"], ["planDetails"] = o["planDetails"].DeepClone() })
            .ToArray<JsonNode>()));

        /// <summary>The categories of this product and line type with their plans; none is an error the app shows.</summary>
        Reply Catalogue(string productType, string lineType)
        {
            var categories = Data["catalogue"].AsArray().Where(c => (string)c["productType"] == productType && (string)c["lineType"] == lineType)
                .Select(c => new JsonObject { ["planCategory"] = (string)c["planCategory"], ["planDetails"] = c["planDetails"].DeepClone() });
            var result = new JsonArray(categories.ToArray<JsonNode>());
            return result.Count == 0 ? Reply.Error(404, "404", (string)Data["noPlans"]) : Reply.Ok(result);
        }
    }
}
