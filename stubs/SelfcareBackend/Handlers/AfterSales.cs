// Stand-in for the operator's backend, after-sales: billing cycle offsets and their change, number portability's
// products and SIM types, value-added services (donations, entertainment) with their subscriptions, a prepaid line's
// balance check, the special offers sent to a line and their subscription, the subscriber's benefits, gift cards (a
// group's cards, bought from the balance after the line's gift card PIN or by a settled card payment) and the bought
// ones, SIM replacement options of the signed-in subscriber, the identity checks offered for each request, the
// countries and the SIM replacement's order (data/aftersales.json).
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class AfterSales : Area
    {
        protected internal override void Register()
        {
            Post("user/bill/getBillingCycleOffsets", r => Start.Signed(r, s => Reply.Ok(new JsonObject { ["billingCycles"] = Data["billingCycles"][(string)s["userName"]].DeepClone() })));
            Post("user/bill/updateBillingCycle", r => Start.Signed(r, s => UpdateBillingCycle(r, s)));
            Post("mnp/operators", _ => Reply.Ok(Products()));
            Post("mnp/simdetails", SimDetails);
            Post("user/account/vas/services", r => Start.Signed(r, s => Services(r, s)));
            Post("user/account/giftCardHistory", r => Start.SignedFor(r, s => Reply.Ok(new JsonObject { ["cards"] = (Data["giftCards"][(string)s["userName"]] ?? new JsonArray()).DeepClone() })));
            Post("user/account/getGiftCardDetails", r => Start.SignedFor(r, s => GiftCardDetails(r, s)));
            Post("user/account/requestGiftCardPin", r => Start.SignedFor(r, (s, line) => RequestGiftCardPin(r, line)));
            Post("user/account/validateGiftCardPin", r => Start.SignedFor(r, (s, line) => BuyGiftCard(r, s, line, false)));
            Post("user/account/confirmGiftCardPin", r => Start.SignedFor(r, (s, line) => BuyGiftCard(r, s, line, true)));
            Post("user/account/vas/subscribe", r => Start.Signed(r, s => Subscribe(r, s, false)));
            Post("user/account/vas/donation/subscribe", r => Start.Signed(r, s => Subscribe(r, s, false)));
            Post("user/account/vas/donation/unsubscribe", r => Start.Signed(r, s => Subscribe(r, s, true)));
            Post("payment/prepaid/number/details", r => Start.SignedFor(r, (_, s) => Reply.Ok(new JsonObject
            {
                ["balance"] = double.Parse((string)s["balance"], CultureInfo.InvariantCulture), ["phoneNumber"] = (string)s["msisdn"],
                ["tariffPlan"] = (string)s["plan"]["name"], ["minimumAmount"] = 0.1, ["maximumAmount"] = 500, ["validityPeriod"] = (int)s["plan"]["validDays"],
            }), "phoneNumber"));
            Post("flytxt/getOffersByMsisdn", r => Start.Signed(r, s => Reply.Ok(InboxOffers(s))));
            Post("hs/subscribe/specialOfferByPlanId", r => Start.Signed(r, s => SubscribeOffer(r, s)));
            // With no benefits, the message the page shows instead.
            Post("digital/products/shahry/benefits", r => Start.Signed(r, s => Data["benefits"][(string)s["userName"]] is JsonNode benefits
                ? Reply.Ok(new JsonObject { ["benefits"] = benefits.DeepClone(), ["message"] = "" })
                : Reply.Ok(new JsonObject { ["benefits"] = new JsonArray(), ["message"] = (string)Data["noBenefits"] })));
            Post("journey/handshake", r => Start.Signed(r, s => Handshake(r)));
            Post("journey/select", r => Start.Signed(r, s => Data["journeys"][(string)r.Body?["journey"]?["token"] ?? ""] == null
                ? Reply.Error(400, "400", "Your session for this request has expired. Please start again.") : Reply.Ok(new JsonObject { ["message"] = "" })));
            Post("simreplacement/verifyProfile", r => Start.SignedFor(r, s => VerifyProfile(r, s)));
            Post("scan/getOptions", r => Data["scanOptions"][r["requestType"] ?? ""] is JsonNode options
                ? Reply.Ok(options.DeepClone()) : Reply.Error(400, "400", "Identity checks are not offered for this request."));
            Post("veltezo/getToken", r => Start.Signed(r, s => ScanSession()));
            Post("veltezo/document/recognize", r => Start.Signed(r, s => Recognize(r, s)));
            Post("simreplacement/processFree", r => Start.Signed(r, s => ProcessFree(r, s)));
            Post("hs/countries", _ => Reply.Ok(new JsonObject { ["countries"] = Data["countries"].DeepClone() }));
            Post("digital/cart/EC/submitCart", r => Start.Signed(r, s => (string)r.Body?["orderGroupType"] == "simChange"
                ? SimOrder(r, s) : Reply.Error(404, "404", "No service at POST digital/cart/EC/submitCart.")));
            Post("simreplacement/data", r => Start.Signed(r, s => Reply.Ok(new JsonObject
            {
                ["simDetails"] = Data["simReplacement"][(string)s["userName"]].DeepClone(),
                ["linkedNumbersDetails"] = new JsonArray(new JsonObject { ["msisdn"] = (string)s["msisdn"], ["iccid"] = "8996801" + (string)s["msisdn"], ["isEDLine"] = false }),
            })));
        }

        /// <summary>The special offers sent to the subscriber, each naming its catalogue offer (which may since have been
        /// withdrawn), but those already taken.</summary>
        JsonArray InboxOffers(JsonObject s)
        {
            var taken = Data["offersTaken"][(string)s["userName"]]?.AsArray() ?? new JsonArray();
            return new JsonArray((Data["inboxOffers"][(string)s["userName"]]?.AsArray() ?? new JsonArray())
                .Where(o => !taken.Any(x => (string)x["planId"] == (string)o["additional_params"]["offer_id_preprovisioned"]))
                .Select(o => o.DeepClone()).ToArray());
        }

        /// <summary>A special offer by its plan id: taken once, and paid from the balance, which must cover it.</summary>
        Reply SubscribeOffer(Request request, JsonObject s)
        {
            var offer = Data["specialOffers"].AsArray().FirstOrDefault(o => (string)o["planId"] == request["planId"]);
            if (offer == null) return Reply.Error(404, "404", "This offer is no longer available.");
            var taken = (Data["offersTaken"][(string)s["userName"]] ??= new JsonArray()).AsArray();
            if (taken.Any(x => (string)x["planId"] == request["planId"])) return Reply.Error(409, "409", $"You already have {offer["name"]}.");
            var balance = decimal.Parse((string)s["balance"], CultureInfo.InvariantCulture);
            var price = decimal.Parse((string)offer["price"], CultureInfo.InvariantCulture);
            if (price > balance) return Reply.Error(402, "402", $"Your balance is too low for {offer["name"]}. Please recharge.");
            s["balance"] = (balance - price).ToString("0.000", CultureInfo.InvariantCulture);
            taken.Add(new JsonObject { ["planId"] = request["planId"] });
            return Reply.Ok(new JsonObject { ["message"] = $"{offer["name"]} is now active." });
        }

        JsonNode GiftCardOffer(Request request) => Data["giftCardOffers"].AsArray().FirstOrDefault(o => o["id"].ToString() == request["offerId"]);

        /// <summary>A gift card group's brands and cards.</summary>
        Reply GiftCardDetails(Request request, JsonObject s)
        {
            var group = Data["vasGroups"]["GIFTCARD"].AsArray().FirstOrDefault(g => g["id"].ToString() == request["groupId"]);
            if (group == null) return Reply.Error(404, "404", "These gift cards are no longer offered.");
            JsonArray OfGroup(string list) => new JsonArray(Data[list].AsArray().Where(x => x["groupId"].ToString() == request["groupId"]).Select(x => x.DeepClone()).ToArray());
            return Reply.Ok(new JsonObject { ["groupName"] = group["name"].DeepClone(), ["groups"] = new JsonArray(group.DeepClone()), ["icons"] = OfGroup("giftCardBrands"), ["vasServices"] = OfGroup("giftCardOffers") });
        }

        /// <summary>Sends the line's gift card PIN (kept in the data) for a purchase of this card from the balance.</summary>
        Reply RequestGiftCardPin(Request request, JsonObject s)
        {
            if (GiftCardOffer(request) == null) return Reply.Error(404, "404", "This gift card is no longer offered.");
            Data["giftCardPinRequests"][(string)s["msisdn"]] = request["offerId"];
            return Reply.Ok(new JsonObject { ["success"] = true, ["message"] = $"We sent a PIN to {s["msisdn"]}." });
        }

        /// <summary>A gift card bought: from the balance with the PIN sent for that card (the balance must cover the
        /// price, which it loses), or by card once the journey's payment was settled. The card joins the bought ones.</summary>
        Reply BuyGiftCard(Request request, JsonObject s, JsonObject line, bool byCard)
        {
            var offer = GiftCardOffer(request);
            if (offer == null) return Reply.Error(404, "404", "This gift card is no longer offered.");
            if (byCard)
            {
                var journey = (string)request.Body["journey"]?["token"];
                var payment = request.Backend.Data("payments")["transactions"].AsArray().LastOrDefault(t => journey != null && (string)t["journey"] == journey);
                if ((string)payment?["status"] != "PROCESSED") return Reply.Error(402, "402", "Your payment for the gift card did not go through.");
            }
            else
            {
                var pins = Data["giftCardPinRequests"].AsObject();
                if (!pins.ContainsKey((string)line["msisdn"]) || (string)pins[(string)line["msisdn"]] != request["offerId"]) return Reply.Error(400, "400", "Ask for a PIN for this gift card first.");
                if ((string)Data["giftCardPins"][(string)line["msisdn"]] != request["transactionAuthCode"]) return Reply.Error(400, "400", "The PIN you entered is incorrect.");
                var balance = decimal.Parse((string)line["balance"], CultureInfo.InvariantCulture);
                var price = decimal.Parse((string)offer["price"], CultureInfo.InvariantCulture);
                if (price > balance) return Reply.Error(402, "402", $"Your balance is too low for {offer["title"]}. Please recharge.");
                line["balance"] = (balance - price).ToString("0.000", CultureInfo.InvariantCulture);
                pins.Remove((string)line["msisdn"]);
            }
            var bought = (Data["giftCards"][(string)s["userName"]] ??= new JsonArray()).AsArray();
            var code = System.Guid.NewGuid().ToString("N").ToUpperInvariant();
            bought.Add(new JsonObject
            {
                ["cardName"] = offer["title"].DeepClone(), ["cardImage"] = offer["thumbnail"].DeepClone(), ["amount"] = offer["price"].DeepClone(), ["region"] = offer["region"].DeepClone(),
                ["serialId"] = $"S-{offer["id"]}-{bought.Count + 1}", ["serialCode"] = $"{code[..4]}-{code[4..8]}-{code[8..12]}",
                ["orderDate"] = System.DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                ["validUpto"] = System.DateTime.Today.AddMonths((int)offer["validMonths"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
            });
            return Reply.Ok(new JsonObject { ["success"] = true, ["message"] = $"{offer["title"]} is yours. Find its code in your purchase history." });
        }

        /// <summary>A journey token for the named journey; journey/select takes only tokens handed out here.</summary>
        Reply Handshake(Request request)
        {
            var token = System.Guid.NewGuid().ToString("N");
            Data["journeys"][token] = request["journeyName"];
            return Reply.Ok(new JsonObject { ["journeyToken"] = token });
        }

        /// <summary>A session of the identity scan: its token goes to the document SDK and comes back with its result.</summary>
        Reply ScanSession()
        {
            var token = System.Guid.NewGuid().ToString("N");
            Data["scanSessions"].AsArray().Add(token);
            return Reply.Ok(new JsonObject { ["accessToken"] = token, ["tokenType"] = "bearer", ["expiresIn"] = 600, ["nfcenabled"] = false });
        }

        /// <summary>The signed result of a scan of this session, read as the subscriber's identity card.</summary>
        Reply Recognize(Request request, JsonObject s)
        {
            if (string.IsNullOrEmpty(request["jwt"]) || !Data["scanSessions"].AsArray().Any(t => (string)t == request["accessToken"]))
                return Reply.Error(400, "400", "The scan could not be read. Please scan your ID again.");
            var id = Data["identityCards"][(string)s["userName"]].DeepClone().AsObject();
            id["documentNumber"] = (string)s["civilId"];
            return Reply.Ok(id);
        }

        /// <summary>A free eSIM for the subscriber's own number: the order is kept; its QR code goes to the email given.</summary>
        Reply ProcessFree(Request request, JsonObject s)
        {
            if (request["msisdn"] != (string)s["msisdn"]) return Reply.Ok(new JsonObject { ["success"] = false, ["message"] = "This number is not registered to your account." });
            if (string.IsNullOrEmpty(request["emailId"])) return Reply.Ok(new JsonObject { ["success"] = false, ["message"] = "We need an email address to send your eSIM to." });
            Data["simOrders"].AsArray().Add(new JsonObject { ["msisdn"] = request["msisdn"], ["email"] = request["emailId"], ["type"] = "ESIM" });
            return Reply.Ok(new JsonObject { ["success"] = true, ["message"] = $"Your eSIM QR code is on its way to {request["emailId"]}." });
        }

        /// <summary>The new SIM of one of the subscriber's replacement options: a priced one only once its payment went
        /// through; the order is kept with its payment status and its eSIM's activation code is answered.</summary>
        Reply SimOrder(Request request, JsonObject s)
        {
            var option = Data["simReplacement"][(string)s["userName"]].AsArray().FirstOrDefault(o => o["id"].ToString() == (string)request.Body["bundleId"]);
            if (option == null) return Reply.Error(400, "400", "This SIM is no longer offered for your number.");
            var status = (string)request.Body["paymentInfo"]?["paymentStatus"];
            var payment = request.Backend.Data("payments")["transactions"].AsArray().FirstOrDefault(t => t["id"].ToString() == (string)request.Body["transactionId"]);
            if (!(bool)option["isFree"] && (status != "PAID" || (string)payment?["status"] != "PROCESSED"))
                return Reply.Error(402, "402", "Your payment for the new SIM did not go through.");
            var info = request.Body["orderItems"]?[0]?["productOffering"]?[0]?["product"]?[0]?["productSpecification"]?["additionalInformation"]?.AsArray();
            var iccid = (string)info?.FirstOrDefault(i => (string)i["name"] == "ICCID")?["value"];
            var orders = Data["simOrders"].AsArray();
            orders.Add(new JsonObject { ["msisdn"] = (string)s["msisdn"], ["email"] = (string)request.Body["billingAccountInfo"]?["email"],
                ["type"] = option["type"].DeepClone(), ["bundleId"] = option["id"].DeepClone(), ["iccid"] = iccid, ["paymentStatus"] = status, ["transactionId"] = (string)request.Body["transactionId"] });
            return Reply.Ok(new JsonObject { ["orderId"] = $"SIM-{orders.Count}", ["status"] = "SUBMITTED", ["activationURL"] = $"LPA:1$smdp.operator.example${iccid}" });
        }

        /// <summary>The civil id given must be the one the number is registered to.</summary>
        Reply VerifyProfile(Request request, JsonObject s)
        {
            var valid = request["civilId"] == (string)s["civilId"];
            return Reply.Ok(new JsonObject { ["valid"] = valid, ["message"] = valid ? "" : "The ID number does not match the one this number is registered to." });
        }

        /// <summary>The new day becomes the first offset, which the app reads as the current one.</summary>
        Reply UpdateBillingCycle(Request request, JsonObject s)
        {
            var cycles = Data["billingCycles"][(string)s["userName"]].AsArray();
            if (!int.TryParse(request["dateOffset"], out var day) || !cycles.Any(c => (int)c == day))
                return Reply.Error(400, "400", "Choose one of the offered billing days.");
            if (request["accountNumber"] != (string)s["accountNo"]) return Reply.Error(403, "403", "This account is not yours.");
            var node = cycles.First(c => (int)c == day);
            cycles.Remove(node);
            cycles.Insert(0, day);
            return Reply.Ok(null);
        }

        JsonObject Products()
        {
            var mnp = Data["mnp"];
            return new JsonObject { ["mnpToken"] = mnp["mnpToken"].DeepClone(), ["connections"] = mnp["connections"].DeepClone(), ["operators"] = mnp["operators"].DeepClone(), ["subscriptions"] = mnp["subscriptions"].DeepClone() };
        }

        Reply SimDetails(Request request)
        {
            var mnp = Data["mnp"];
            if (request["mnpToken"] != (string)mnp["mnpToken"]) return Reply.Error(400, "400", "Your number portability request has expired. Please start again.");
            if (!mnp["connections"].AsArray().Any(c => (string)c["connectionKey"] == request["subscriptionType"])) return Reply.Error(400, "400", "Choose a service first.");
            return Reply.Ok(mnp["simDetails"]);
        }

        JsonArray Subscribed(JsonObject s) => (Data["subscriptions"][(string)s["userName"]] ??= new JsonArray()).AsArray();

        Reply Services(Request request, JsonObject s)
        {
            var services = Data["vas"][request["type"] ?? ""]?.DeepClone().AsArray() ?? new JsonArray();
            foreach (var service in services)
            {
                var held = Subscribed(s).FirstOrDefault(x => (long)x["id"] == (long)service["id"]);
                service["isSubscribed"] = held != null;
                if (held != null) service["currentSubscriptionType"] = held["planType"]?.DeepClone();
            }
            return Reply.Ok(new JsonObject { ["groupName"] = request["type"], ["groups"] = Data["vasGroups"][request["type"] ?? ""]?.DeepClone() ?? new JsonArray(), ["icons"] = new JsonArray(), ["vasServices"] = services });
        }

        Reply Subscribe(Request request, JsonObject s, bool cancel)
        {
            var service = Data["vas"].AsObject().SelectMany(g => g.Value.AsArray()).FirstOrDefault(x => ((long)x["id"]).ToString() == request["offerId"]);
            if (service == null) return Reply.Error(404, "404", "This service is no longer offered.");
            var held = Subscribed(s);
            var current = held.FirstOrDefault(x => (long)x["id"] == (long)service["id"]);
            if (current != null) held.Remove(current);
            if (cancel)
                return current == null ? Reply.Error(400, "400", $"You are not subscribed to {service["name"]}.") : Reply.Ok(new JsonObject { ["message"] = $"Your subscription to {service["name"]} is cancelled." });
            held.Add(new JsonObject { ["id"] = (long)service["id"], ["planType"] = request["planType"], ["amount"] = request["amount"] });
            var amount = string.IsNullOrEmpty(request["amount"]) ? (string)service["price"] : request["amount"];
            return Reply.Ok(new JsonObject { ["message"] = $"You are subscribed to {service["name"]} ({amount} OMR)." });
        }
    }
}
