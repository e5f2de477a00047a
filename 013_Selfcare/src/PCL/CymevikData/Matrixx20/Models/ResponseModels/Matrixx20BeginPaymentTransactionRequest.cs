/*
 * Builds the JSON body that starts a payment transaction, combining a list of payments, customer
 * and host details, the chosen plan, bundles, add-ons, allowance and journey data. Several fields
 * start with defaults from PclConstants or an enum, so a request that sets only the required
 * values still writes those keys. Keys marked NullValueHandling.Ignore are left out of the JSON
 * when null, while the other null properties are written as null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using static Selfcare.BL.Models.BeginPaymentTransactionRequest;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BeginPaymentTransactionRequest
    {
        [JsonProperty("paymentList")] public List<SelfCarePayment> PaymentList { get; set; }

        /// <summary>
        /// ItaRawResponse, TopupAccount, UserHostAddress, UserHostName and CustomerPaymentToken all
        /// start as the same white-space constant rather than null, so their keys always carry a
        /// string.
        /// </summary>
        [JsonProperty("itaRawResponse")]
        public string ItaRawResponse { get; set; } = PclConstants.WHITE_SPACE;

        [JsonProperty("itaResponse")]
        public ItaResponse ItaResponse { get; set; } = new ItaResponse();

        /// <summary>
        /// RequestStatus begins as the started constant; this is only an initializer, so a caller
        /// may overwrite it.
        /// </summary>
        [JsonProperty("requestStatus")]
        public string RequestStatus { get; set; } = PclConstants.STARTED;

        [JsonProperty("topupAccount")]
        public string TopupAccount { get; set; } = PclConstants.WHITE_SPACE;

        [JsonProperty("userHostAddress")]
        public string UserHostAddress { get; set; } = PclConstants.WHITE_SPACE;

        [JsonProperty("userHostName")]
        public string UserHostName { get; set; } = PclConstants.WHITE_SPACE;

        [JsonProperty("transactionType")]
        public string TransactionType { get; set; }

        /// <summary>
        /// PaymentType defaults to the name of CARD_PAYMENT_ONLY produced by ToString, so the JSON
        /// carries that name as text, not a number.
        /// </summary>
        [JsonProperty("paymentType")]
        public string PaymentType { get; set; } =Matrixx20PaymentTypeEnum.CARD_PAYMENT_ONLY.ToString();

        /// <summary>
        /// UserId and RequestType are ints, so they are always written, as 0 when not set.
        /// </summary>
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("civilID")]
        public string CivilID { get; set; }

        [JsonProperty("customerPaymentToken")]
        public string CustomerPaymentToken { get; set; } = PclConstants.WHITE_SPACE;

        [JsonProperty("simType",NullValueHandling = NullValueHandling.Ignore)]
        public string SimType { get; set; }

        [JsonProperty("bundleDetails")]
        public List<MatrixxOffer> BundleDetails { get; set; }

        [JsonProperty("addons")]
        public List<Matrixx20ObAddonRequest> SelectedAddons { get; set; }

        [JsonProperty("allowance")]
        public ByopRequest ByopPlan { get; set; }

        [JsonProperty("vanityType")]
        public string VanityType { get; set; }

        /// <summary>
        /// SelectedPlanId is nullable, so an unset plan goes out as null rather than 0.
        /// </summary>
        [JsonProperty("selectedPlanId")]
        public long? SelectedPlanId { get; set; }

        [JsonProperty("documentTypeID")]
        public string DocumentTypeId { get; set; }

        [JsonProperty("requestType")]
        public int RequestType { get; set; }

        [JsonProperty("journey",NullValueHandling =NullValueHandling.Ignore)]
        public Journey Journey { get; set; }

        [JsonProperty("orderId", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderId { get; set; }

        /// <summary>
        /// The JSON key comes from the attribute, so the wire name stays onboardingToken whatever
        /// the property is called.
        /// </summary>
        [JsonProperty("onboardingToken",NullValueHandling =NullValueHandling.Ignore)]
        public string onboardingToken { get; set; }
    }
}
