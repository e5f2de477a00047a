/*
 * Exposes billing operations through one shared broker instance: bill history, postpaid details,
 * billing-cycle changes, bill copies and images, mini bill summaries and bill attributes. Each
 * method appends a fixed endpoint to the empty EntityRelativeUrl and hands the request model to a
 * base-class HTTP helper. It uses PostListFromJSON where a list comes back, PostWithJSON for a
 * single value, and PutFromJSON for the attribute update. The methods keep no state between calls,
 * so they can be called in any order.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    public class Matrixx20BillingBroker : BaseEntityBroker
    {

        private static Matrixx20BillingBroker instance;
             
        protected override string BaseURL
        {
            get
            {
                return GetHttpsBaseURL();
            }
        }
        protected override BrokerEntity BrokerEntity
        {
            get
            {
                return BrokerEntity.Billing;
            }
        }
        /// <summary>
        /// This is empty, so every endpoint path below is used relative to BaseURL exactly as
        /// written.
        /// </summary>
        protected override string EntityRelativeUrl => string.Empty;

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        public static Matrixx20BillingBroker Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Matrixx20BillingBroker();
                }
                return instance;
            }
        }

        public async Task<List<Matrixx20BillsHistoryResponse>> Matrixx20PerformGetBillsHistory(Matrixx20BillsHistoryRequest model)
        {
            var relativeUrl =  EntityRelativeUrl + "hs/getBillsHistory";
            return await PostListFromJSON<Matrixx20BillsHistoryRequest, Matrixx20BillsHistoryResponse>(relativeUrl, model);
        }

        public async Task<List<Matrixx20GetPostpaidBillingDetailsResponse>> Matrixx20PerformGetPostpaidBillingDetails(Matrixx20GetPostpaidBillingDetailsRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/getPostpaidBillingDetails";
            return await PostListFromJSON<Matrixx20GetPostpaidBillingDetailsRequest, Matrixx20GetPostpaidBillingDetailsResponse>(relativeUrl, model);
        }

        public async Task<string> Matrixx20PerformUpdateBillingCycle(Matrixx20UpdateBillingCycleRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/bill/updateBillingCycle";
            return await PostWithJSON<Matrixx20UpdateBillingCycleRequest, string>(relativeUrl, model);
        }

        /// <summary>
        /// Takes no input, so the body is a new empty object instead of a request model.
        /// </summary>
        public async Task<Matrixx20GetBillingCycleOffsetsResponse> Matrixx20PerformGetBillingCyclesOffset()
        {
            var relativeUrl = EntityRelativeUrl + "user/bill/getBillingCycleOffsets";
            return await PostWithJSON<object, Matrixx20GetBillingCycleOffsetsResponse>(relativeUrl, new object());
        }

        /// <summary>
        /// Reads the reply as a list of strings rather than a typed model.
        /// </summary>
        public async Task<List<string>> Matrixx20PerformDownloadBillImagesCopy(Matrixx20BillImagesCopyRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/getDownloadBillImagesCopy";
            return await PostListFromJSON<Matrixx20BillImagesCopyRequest, string>(relativeUrl, model);
        }

        /// <summary>
        /// Unlike the other calls here, this passes five more arguments after the model to
        /// PostWithJSON. Their meaning is defined by PostWithJSON.
        /// </summary>
        public async Task<Matrixx20BMiniBilSummaryResponse> MatrixxPerform20MiniBillSummary(Matrixx20BMiniBilSummaryRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/bill/getMiniBillSummary";
            return await PostWithJSON<Matrixx20BMiniBilSummaryRequest, Matrixx20BMiniBilSummaryResponse>(relativeUrl, model,false, null, null, false, true);
        }

        public async Task<string> Matrixx20PerformDownloadBillCopy(Matrixx20BillCopyRequest model)
        {
            var relativeUrl = EntityRelativeUrl  + "user/getDownloadBillCopy";
            return await PostWithJSON<Matrixx20BillCopyRequest, string>(relativeUrl, model);
        }

        /// <summary>
        /// The msisdn is appended to the path as is. For msisdn "123" the path becomes
        /// "user/account/bill/type/attributes/123".
        /// </summary>
        public async Task<Matrixx20GetBillTypeAttributesResponse> Matrixx20PerformGetBillTypeAttributes(string msisdn, Matrixx20GetBillTypeAttributesRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/account/bill/type/attributes/"+ msisdn;
            return await PostWithJSON<Matrixx20GetBillTypeAttributesRequest, Matrixx20GetBillTypeAttributesResponse>(relativeUrl, model);
        }

        /// <summary>
        /// Uses PUT rather than POST and reads the reply as a bool. The path carries the msisdn the
        /// same way as the attribute-type query above.
        /// </summary>
        public async Task<bool> Matrixx20PerformSetBillAttributes(string msisdn, Matrixx20SetBillAttributesRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/account/bill/attributes/" + msisdn;
            return await PutFromJSON<Matrixx20SetBillAttributesRequest, bool>(relativeUrl, model);
        }
    }
}
