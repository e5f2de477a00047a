// Stand-in for the operator's backend, payments area: number look-ups before a payment, local and international
// credit transfer (they take the amount off the sender's balance in data/start.json), card payment transactions
// (always left unpaid; only a test's own SetPaymentPaid call settles one as processed), saved cards, payment
// history, direct debit and the Nojoom redemption options (data/payments.json); the saved cards sheet of a generic
// card payment, its journey-bound payments (eSIM replacement, gift cards) and the QR code of a reserved eSIM.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace SelfcareBackend.Handlers
{
    sealed class Payments : Area
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        protected internal override void Register()
        {
            Post("payment/number/details", NumberDetails);
            Post("payment/quick/number/details", NumberDetails);
            Post("local/credit/transfer/dotransfer", LocalTransfer);
            Post("international/credit/destinationMsisdnInfo", Destination);
            Post("international/credit/transfer", InternationalTransfer);
            Post("hs/beginPaymentTransaction", BeginPayment);
            Post("hs/getPaymentTransactionStatus", TransactionStatus);
            Post("cpa/payment/getPaymentTokenDetails", request => Start.Signed(request, s => Reply.Ok(Data["savedCards"][(string)s["msisdn"]]?.DeepClone() ?? new JsonArray())));
            Post("cpa/payment/getPaymentCardDetails", request => Start.Signed(request, s => PaymentCardDetails(request, s)));
            Post("digital/support/beginPaymentTransaction", BeginPayment);
            Post("journey/payment/status", JourneyPaymentStatus);
            Post("digital/cart/generateQRCode", request => Start.Signed(request, s => GenerateQRCode(request, s)));
            Post("hs/getPaymentHistory", PaymentHistory);
            Post("directdebit/getDirectDebitInfo", DirectDebitInfo);
            Post("directdebit/removeDirectDebit", RemoveDirectDebitCard);
            Post("loyalty/getElitePoints", ElitePoints);
            Post("loyalty/getRedemptionOptions", request => Start.Signed(request, _ => Reply.Ok(Data["redemptionOptions"])));
        }

        /// <summary>Settles a card payment as processed: the one way a payment becomes paid (a test calls it).</summary>
        internal static void SetPaid(Backend backend, int transactionId)
        {
            var transaction = ((JsonObject)backend.Data("payments"))["transactions"].AsArray().First(t => (int)t["id"] == transactionId);
            transaction["status"] = "PROCESSED";
        }

        Reply Refusal(string key, params object[] values) => Reply.Error(400, "400", string.Format((string)Data["refusals"][key], values));

        /// <summary>A local number as the backend keeps it: eight digits get the country code.</summary>
        static string Msisdn(string number)
        {
            var digits = new string((number ?? "").Where(char.IsDigit).ToArray());
            return digits.Length == 8 ? "968" + digits : digits;
        }

        /// <summary>The subscriber's line of this number (any line of any subscriber), or null.</summary>
        static JsonObject SubscriberOf(Request request, string msisdn) =>
            request.Backend.Data("start")["subscribers"].AsArray().OfType<JsonObject>().SelectMany(Start.Lines).FirstOrDefault(s => (string)s["msisdn"] == msisdn);

        static double Balance(JsonObject subscriber) => double.Parse((string)subscriber["balance"], Invariant);

        static void SetBalance(JsonObject subscriber, double balance) => subscriber["balance"] = balance.ToString("0.000", Invariant);

        Reply NumberDetails(Request request)
        {
            var msisdn = Msisdn(request["phoneNumber"]);
            var account = request["accountNumber"];
            var subscriber = SubscriberOf(request, msisdn);
            if (subscriber != null)
                return Reply.Ok(Details((string)subscriber["subscriptionType"], msisdn, (string)subscriber["accountNo"], Balance(subscriber), 0, (string)subscriber["plan"]["name"]));
            var number = Data["numbers"].AsArray().FirstOrDefault(n => (string)n["msisdn"] == msisdn || !string.IsNullOrEmpty(account) && (string)n["accountNumber"] == account);
            if (number == null) return Refusal("unknownNumber", string.IsNullOrEmpty(request["phoneNumber"]) ? account : request["phoneNumber"]);
            return Reply.Ok(Details((string)number["type"], (string)number["msisdn"], (string)number["accountNumber"], (double)number["balance"],
                (double?)number["totalAmount"] ?? 0, (string)number["tariffPlan"]));
        }

        static JsonObject Details(string type, string msisdn, string account, double balance, double totalAmount, string plan) => new JsonObject
        {
            ["type"] = type,
            ["data"] = new JsonObject
            {
                ["phoneNumber"] = msisdn, ["accountNumber"] = account, ["balance"] = balance, ["totalAmount"] = totalAmount, ["tariffPlan"] = plan,
                ["minimumAmount"] = 0.5, ["maximumAmount"] = 100, ["dueDate"] = new DateTimeOffset(DateTime.Today.AddDays(20)).ToUnixTimeMilliseconds(),
            },
        };

        /// <summary>Moves credit from the sender to another local line: the PIN, the limits and the sender's balance
        /// are checked; the amount leaves the sender's balance (and reaches the acceptor when the acceptor is ours).</summary>
        Reply LocalTransfer(Request request) => Start.Signed(request, s =>
        {
            var donor = SubscriberOf(request, Msisdn(request["donor"]));
            if (donor == null || !Start.Lines(s).Contains(donor)) return Refusal("unknownNumber", request["donor"]);
            var acceptor = Msisdn(request["acceptor"]);
            if (acceptor == (string)donor["msisdn"]) return Refusal("ownNumber");
            if (SubscriberOf(request, acceptor) == null && !Data["numbers"].AsArray().Any(n => (string)n["msisdn"] == acceptor)) return Refusal("unknownNumber", request["acceptor"]);
            if ((string)Data["transferPins"][(string)donor["msisdn"]] != request["pin"]) return Refusal("wrongPin");
            if (!double.TryParse(request["amount"], NumberStyles.Number, Invariant, out var amount)) amount = 0;
            double minimum = (double)Data["localTransfer"]["minimum"], maximum = (double)Data["localTransfer"]["maximum"];
            if (amount < minimum) return Refusal("belowMinimum", minimum.ToString("0.000", Invariant));
            if (amount > maximum) return Refusal("aboveMaximum", maximum.ToString("0.000", Invariant));
            if (amount > Balance(donor)) return Refusal("lowBalance");
            SetBalance(donor, Balance(donor) - amount);
            var receiver = SubscriberOf(request, acceptor);
            if (receiver != null) SetBalance(receiver, Balance(receiver) + amount);
            var id = NextId();
            return Reply.Ok(new JsonObject { ["requestTxnId"] = id, ["responseTxnId"] = id, ["responseTimestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
        });

        JsonNode DestinationOf(string number)
        {
            var digits = new string((number ?? "").Where(char.IsDigit).ToArray());
            return Data["destinations"].AsArray().FirstOrDefault(d => digits.StartsWith((string)d["prefix"]));
        }

        Reply Destination(Request request)
        {
            var destination = DestinationOf(request["msisdn"]);
            if (destination == null) return Refusal("unknownDestination", request["msisdn"]);
            var products = new JsonArray();
            foreach (var p in destination["products"].AsArray())
                products.Add(new JsonObject { ["product"] = (string)p["product"], ["retailPrice"] = (double)p["retailPrice"], ["serviceFee"] = (double)p["serviceFee"] });
            return Reply.Ok(new JsonObject
            {
                ["country"] = (string)destination["country"], ["countryId"] = (int)destination["countryId"], ["operator"] = (string)destination["operatorName"],
                ["operatorId"] = (int)destination["operatorId"], ["destinationMsisdn"] = request["msisdn"], ["destinationCurrency"] = (string)destination["destinationCurrency"],
                ["localInfoCurrency"] = (string)destination["localInfoCurrency"], ["productsList"] = products,
            });
        }

        /// <summary>Sends one of the destination's offers abroad from the subscriber's line (msisdn): its retail price
        /// leaves that line's balance; the PIN is that line's transfer PIN.</summary>
        Reply InternationalTransfer(Request request) => Start.SignedFor(request, (_, s) =>
        {
            var destination = DestinationOf(request["destinationMsisdn"]);
            if (destination == null) return Refusal("unknownDestination", request["destinationMsisdn"]);
            var product = destination["products"].AsArray().FirstOrDefault(p => (string)p["product"] == request["product"]);
            if (product == null) return Refusal("unknownProduct");
            if ((string)Data["transferPins"][(string)s["msisdn"]] != request["otp"]) return Refusal("wrongPin");
            var price = (double)product["retailPrice"];
            if (price > Balance(s)) return Refusal("lowBalance");
            SetBalance(s, Balance(s) - price);
            var id = NextId();
            var answer = new JsonObject
            {
                ["country"] = (string)destination["country"], ["operator"] = (string)destination["operatorName"], ["destinationMsisdn"] = request["destinationMsisdn"],
                ["destinationCurrency"] = (string)destination["destinationCurrency"], ["productRequested"] = double.Parse((string)product["product"], Invariant),
                ["retailPrice"] = price, ["balance"] = Balance(s), ["transactionId"] = id, ["pinBased"] = (bool)destination["pinBased"],
            };
            if ((bool)destination["pinBased"])
            {
                answer["pinCode"] = (id * 7919 % 100000000).ToString("D8");
                answer["pinValidity"] = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd");
            }
            return Reply.Ok(answer);
        });

        int NextId()
        {
            var id = (int)Data["nextTransactionId"];
            Data["nextTransactionId"] = id + 1;
            return id;
        }

        /// <summary>Opens a card payment: the transaction is kept, unpaid, with the page the card is entered on.</summary>
        Reply BeginPayment(Request request)
        {
            var payment = request.Body["paymentList"]?.AsArray().FirstOrDefault();
            var id = NextId();
            Data["transactions"].AsArray().Add(new JsonObject
            {
                ["id"] = id, ["userId"] = (int?)request.Body["userId"] ?? 0, ["msisdn"] = (string)payment?["msisdn"], ["amount"] = (double?)payment?["transactionAmount"] ?? 0,
                ["transactionType"] = (string)request.Body["transactionType"], ["token"] = (string)request.Body["customerPaymentToken"], ["status"] = "FAILED",
                ["journey"] = (string)request.Body["journey"]?["token"],
            });
            return Reply.Ok(new JsonObject { ["beginPaymentTransactionResult"] = $"{request.Backend.Url}pay/{id}", ["transactionId"] = id });
        }

        Reply TransactionStatus(Request request)
        {
            var id = (int?)request.Body?["transactionId"] ?? 0;
            var transaction = Data["transactions"].AsArray().FirstOrDefault(t => (int)t["id"] == id);
            if (transaction == null) return Refusal("unknownTransaction", id);
            var paid = (string)transaction["status"] == "PROCESSED";
            return Reply.Ok(new JsonObject
            {
                ["status"] = (string)transaction["status"], ["cardType"] = "VISA",
                ["message"] = paid ? "The payment was processed." : "The payment was not completed.",
            });
        }

        /// <summary>The cards a line saved, for the sheet of a generic card payment (expiry as MM-YYYY), with the
        /// sheet's popup and balance settings and the line's balance.</summary>
        Reply PaymentCardDetails(Request request, JsonObject s)
        {
            var cards = new JsonArray();
            foreach (var c in Data["savedCards"][(string)s["msisdn"]]?.AsArray() ?? new JsonArray())
                cards.Add(new JsonObject
                {
                    ["idField"] = (string)c["idField"], ["cardNumberField"] = (string)c["cardNumberField"], ["cardTypeField"] = (string)c["cardTypeField"],
                    ["cardExpiryField"] = ((string)c["cardExpiryField"]).Replace('/', '-'), ["paymentTokenField"] = (string)c["paymentTokenField"],
                    ["customerPaymentTokenidField"] = (int)c["customerPaymentTokenIDField"], ["cardIsActiveField"] = true, ["paymentProviderField"] = "CPA", ["providerTypeField"] = 1,
                });
            var answer = Data["cardSheet"].DeepClone().AsObject();
            answer["cards"] = cards;
            answer["availableBalance"] = (string)s["balance"];
            return Reply.Ok(answer);
        }

        /// <summary>The state of the last payment begun in a journey, in the journey's words: SUCCESS once settled,
        /// else FAILED (payments stay unpaid).</summary>
        Reply JourneyPaymentStatus(Request request)
        {
            var journey = (string)request.Body?["journey"]?["token"];
            var transaction = Data["transactions"].AsArray().LastOrDefault(t => journey != null && (string)t["journey"] == journey);
            if (transaction == null) return Refusal("unknownTransaction", journey);
            var paid = (string)transaction["status"] == "PROCESSED";
            return Reply.Ok(new JsonObject
            {
                ["status"] = paid ? "SUCCESS" : "FAILED", ["cardType"] = "VISA", ["message"] = paid ? "The payment was processed." : "The payment was not completed.",
            });
        }

        /// <summary>Reserves an eSIM for the journey: its ICCID and QR code are kept and the QR code goes to the email given.</summary>
        Reply GenerateQRCode(Request request, JsonObject s)
        {
            var journey = (string)request.Body?["journey"]?["token"];
            if (journey == null || request.Backend.Data("aftersales")["journeys"][journey] == null) return Refusal("unknownJourney");
            if (string.IsNullOrEmpty(request["email"])) return Refusal("noEmail");
            var iccid = "8996802" + NextId().ToString("D12");
            var code = $"LPA:1$smdp.operator.example${iccid}";
            Data["esims"].AsArray().Add(new JsonObject { ["msisdn"] = (string)s["msisdn"], ["email"] = request["email"], ["journey"] = journey, ["iccid"] = iccid });
            return Reply.Ok(new JsonObject { ["iccid"] = iccid, ["qrcode"] = code, ["activationUrl"] = code, ["status"] = "RESERVED" });
        }

        Reply PaymentHistory(Request request) => Start.Signed(request, s =>
        {
            var list = new JsonArray();
            foreach (var p in Data["paymentHistory"][(string)s["msisdn"]]?.AsArray() ?? new JsonArray())
            {
                var row = p.DeepClone().AsObject();
                row["msisdn"] = (string)s["msisdn"];
                row["accountPaymentDate"] = new DateTimeOffset(DateTime.Parse((string)p["accountPaymentDate"], Invariant)).ToUnixTimeMilliseconds();
                list.Add(row);
            }
            return Reply.Ok(list);
        });

        Reply DirectDebitInfo(Request request) => Start.Signed(request, s =>
        {
            var debit = Data["directDebit"][(string)s["msisdn"]];
            return Reply.Ok(new JsonObject
            {
                ["accountNo"] = (string)s["accountNo"], ["directDebitSubscribed"] = (bool?)debit?["subscribed"] ?? false,
                ["directDebitDate"] = (string)debit?["directDebitDate"] ?? DateTime.Today.ToString("yyyy-MM-dd"), ["monthlyLimitAmount"] = (double?)debit?["monthlyLimitAmount"] ?? 0,
                ["outstandingAmount"] = false, ["monthlySubscribeLimitReached"] = false,
                ["directDebitCardDetails"] = debit?["cards"]?.DeepClone() ?? new JsonArray(), ["sysDate"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            });
        });

        /// <summary>Takes a card off the line's direct debit; with no card left the direct debit ends.</summary>
        Reply RemoveDirectDebitCard(Request request) => Start.Signed(request, s =>
        {
            var debit = Data["directDebit"][(string)s["msisdn"]];
            var cards = debit?["cards"].AsArray();
            var card = cards?.FirstOrDefault(c => ((int)c["iD"]).ToString() == request["directDebitId"]);
            if (card == null) return Refusal("unknownCard");
            cards.Remove(card);
            if (cards.Count == 0) debit["subscribed"] = false;
            return Reply.Ok(new JsonObject { ["status"] = "SUCCESS", ["message"] = "The card was removed from direct debit." });
        });

        Reply ElitePoints(Request request) => Start.Signed(request, s =>
        {
            long points = (long?)Data["elitePoints"][(string)s["msisdn"]] ?? 0;
            var balance = new JsonObject
            {
                ["AccountNumber"] = (string)s["accountNo"], ["PhoneNumber"] = (string)s["msisdn"], ["TotalPoints"] = points, ["BonusPoints"] = 0, ["TierPoints"] = points,
            };
            return Reply.Ok(new JsonObject { ["PointsBalance"] = new JsonArray(balance), ["RedeemedPoints"] = new JsonArray() });
        });
    }

    /// <summary>What a test may do to the payments of a running backend.</summary>
    public static class PaymentsControl
    {
        /// <summary>Settles the card payment <paramref name="transactionId"/> as paid.</summary>
        public static void SetPaymentPaid(this Backend backend, int transactionId) => Payments.SetPaid(backend, transactionId);
    }
}
