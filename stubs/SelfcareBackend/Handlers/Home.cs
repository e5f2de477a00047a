// Stand-in for the operator's backend, home and help area: the banner subscriptions of the home page, my best deals,
// the FAQ tree, the support message form, the call history of a line, the parking vehicles, the vanity number types
// and the base plan change by community (data/home.json).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Home : Area
    {
        static readonly string[] CallTypes = { "ALL", "DATA", "SMS", "VOICE" };

        protected internal override void Register()
        {
            Post("offers/banner/subscribe", request => Start.Signed(request, s => SubscribeBanner(request)));
            Post("hs/getMyBestDeals", request => Start.Signed(request, s => Reply.Ok(new JsonObject { ["myBestDeals"] = (Data["bestDeals"][(string)s["customerSegment"]] ?? new JsonArray()).DeepClone() })));
            Post("hs/subscribe/bundle/managerplan", request => Start.Signed(request, s => SubscribeDeal(s, request)));
            Post("faqs", _ => Reply.Ok(Data["faqs"]));
            Post("hs/getAvailableSubjects", request => Start.Signed(request, s => Reply.Ok(Data["messageSubjects"])));
            Post("hs/sendNewMessage", request => Start.Signed(request, s => { Data["messages"].AsArray().Add(request.Body.DeepClone()); return Reply.Ok(true); }));
            Post("call/history", request => Start.Signed(request, s => CallHistory(request)));
            Post("parking/services/getvehiclecode", request => Start.Signed(request, s => Reply.Ok(Data["vehicleCodes"])));
            Post("parking/services/create", request => Start.Signed(request, s => AddVehicle(request)));
            Post("services/book/getVanityTypes", _ => Reply.Ok(Data["vanityTypes"]));
            Post("hs/getAvailablePrepaidCommunities", request => Start.Signed(request, s => Reply.Ok(Data["communities"]["PREPAID"])));
            Post("hs/getAvailablePostpaidCommunities", request => Start.Signed(request, s => Reply.Ok(Data["communities"]["POSTPAID"])));
            Post("bundle/purchase/subscribePrepaidCommunities", request => Start.Signed(request, s =>
                ChangePlan(s, "PREPAID", p => (string)p["bundleConfigurationName"] == request["bundleConfigurationName"], request["isRecurring"] == "true")));
            Post("bundle/purchase/subscribePostpaidCommunities", request => Start.Signed(request, s =>
            {
                var purchase = request.Body["orderItems"].AsArray().FirstOrDefault(o => (string)o["status"] == "PURCHASE");
                return ChangePlan(s, "POSTPAID", p => p["id"].ToString() == (string)purchase?["productSerialNumber"], (bool?)purchase?["isRecurring"] == true);
            }));
        }

        Reply Refuse(string name) => Reply.Error(400, (string)Data[name]["errorCode"], (string)Data[name]["description"]);

        /// <summary>A banner's url ends with its offer id; the app posts to the rest with the id in the body.</summary>
        Reply SubscribeBanner(Request request)
        {
            var banner = ((JsonObject)request.Backend.Data("start"))["bannerOffers"].AsArray()
                .FirstOrDefault(b => ((string)b["url"]).EndsWith("/" + request["id"]));
            if (banner == null) return Refuse("unknownOffer");
            return Reply.Ok(new JsonObject { ["message"] = string.Format((string)Data["bannerSubscribed"], (string)banner["offerName"]) });
        }

        Reply SubscribeDeal(JsonObject s, Request request)
        {
            var deal = (Data["bestDeals"][(string)s["customerSegment"]]?.AsArray() ?? new JsonArray())
                .FirstOrDefault(d => (string)d["bundleName"] == request["planConfigName"]);
            if (deal == null) return Refuse("unknownOffer");
            var addons = s["addons"].AsArray();
            addons.Add(new JsonObject { ["name"] = (string)deal["bundleDisplayNameEnglish"], ["nameAr"] = (string)deal["bundleDisplayNameArabic"], ["price"] = (double)deal["bundleAmount"], ["validDays"] = 7, ["items"] = new JsonArray() });
            return Reply.Ok(string.Format((string)Data["dealSubscribed"], (string)deal["bundleDisplayNameEnglish"]));
        }

        /// <summary>The usages of the line asked for, of the call type asked for (ALL: every type), newest first.</summary>
        Reply CallHistory(Request request)
        {
            int index = int.TryParse(request["callType"], out var i) ? i : Array.IndexOf(CallTypes, request["callType"]);
            var type = index >= 0 && index < CallTypes.Length ? CallTypes[index] : request["callType"];
            var now = DateTimeOffset.UtcNow;
            var usages = new JsonArray();
            foreach (var u in (Data["callHistory"][request["msisdn"] ?? ""]?.AsArray() ?? new JsonArray()).Where(u => type == "ALL" || (string)u["callType"] == type))
            {
                var usage = (JsonObject)u.DeepClone();
                usage["callDateTime"] = now.AddMinutes(-(int)u["minutesAgo"]).ToUnixTimeMilliseconds();
                usage["msisdn"] = request["msisdn"];
                usage["type"] = (string)u["callType"];
                usage.Remove("minutesAgo");
                usage.Remove("callType");
                usages.Add(usage);
            }
            return Reply.Ok(new JsonObject { ["usages"] = usages, ["totalCount"] = usages.Count, ["unbilledUsage"] = "0" });
        }

        /// <summary>The line's base plan becomes the community plan asked for, if the line is of the plan's kind
        /// (a line moving from prepaid to postpaid may take a postpaid plan).</summary>
        Reply ChangePlan(JsonObject s, string line, Func<JsonNode, bool> asked, bool recurring)
        {
            var type = (string)s["subscriptionType"];
            if (type != line && !(line == "POSTPAID" && type == "PRE_TO_POST")) return Refuse("wrongLine");
            var plan = Data["communities"][line].AsArray().SelectMany(c => c["communityPlans"].AsArray()).FirstOrDefault(asked);
            if (plan == null) return Refuse("unknownOffer");
            s["plan"]["name"] = (string)plan["bundleDisplayNameEn"];
            s["plan"]["nameAr"] = (string)plan["bundleDisplayNameAr"];
            s["plan"]["price"] = (double)plan["bundlePrice"];
            Data["planChanges"].AsArray().Add(new JsonObject { ["msisdn"] = (string)s["msisdn"], ["plan"] = (string)plan["bundleConfigurationName"], ["recurring"] = recurring });
            return Reply.Ok(string.Format((string)Data["planChangeReceived"], (string)plan["bundleDisplayNameEn"]));
        }

        Reply AddVehicle(Request request)
        {
            if (string.IsNullOrWhiteSpace(request["vehicleNumber"])) return Refuse("vehicleRefused");
            var vehicles = Data["vehicles"].AsArray();
            var stamp = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            var vehicle = new JsonObject
            {
                ["id"] = (vehicles.Count + 1).ToString(), ["vehicleNumber"] = request["vehicleNumber"], ["vehicleCode"] = request["vehicleCode"],
                ["vehicleCodeAr"] = request["vehicleCodeAr"], ["userId"] = request["userId"], ["status"] = "ACTIVE", ["language"] = request["language"],
                ["createdDate"] = stamp, ["modifiedDate"] = stamp, ["modifierName"] = request["userId"],
            };
            vehicles.Add(vehicle);
            return Reply.Ok(vehicle);
        }
    }
}
