// Stand-in for the operator's backend, plan catalogue: the plans offered to a new line by its line type
// (onboarding and number portability), to a signed-in subscriber changing plan, and the plan offers of a signed-in
// line by line type (data/plans.json).
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Plans : Area
    {
        protected internal override void Register()
        {
            Post("get/onboard/plans", r => Catalogue(r["productType"], r["requestType"]));
            Post("get/plans", r => Signed(r, s => Catalogue(r["productType"], (string)s["subscriptionType"])));
            Post("digital/products/postlogin/plans", r => Signed(r, s => Offers(r["lineType"])));
        }

        Reply Signed(Request request, System.Func<JsonObject, Reply> answer)
        {
            var s = Start.Subscriber(request);
            return s == null ? Reply.Error(401, "401", "Your session has expired. Please sign in again.") : answer(s);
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
