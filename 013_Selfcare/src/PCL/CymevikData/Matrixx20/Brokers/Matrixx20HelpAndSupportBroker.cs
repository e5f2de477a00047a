/*
 * Wraps the store-appointment endpoints in one shared broker. It supports listing all stores or
 * the nearest ones, querying a branch's services and its free days and times, and booking an
 * appointment. Each method appends a fixed endpoint path to the empty EntityRelativeUrl. It then
 * posts its request model as JSON through the base-class helpers and gets back either a list or a
 * single response.
 */
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    public class Matrixx20HelpAndSupportBroker : BaseEntityBroker
    {

        private static Matrixx20HelpAndSupportBroker _instance;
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
                return BrokerEntity.HelpAndSupport;
            }
        }

        protected override string EntityRelativeUrl => string.Empty;

        /// <summary>
        /// Created on first read and reused afterwards.
        /// </summary>
        public static Matrixx20HelpAndSupportBroker Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20HelpAndSupportBroker();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Sends no request model: the body argument is null, typed as BaseModel.
        /// </summary>
        public async Task<List<Matrixx20Store>> Matrixx20GetStores()
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/branches";
            return await PostListFromJSON<BaseModel, Matrixx20Store>(relativeUrl, null);
        }

        /// <summary>
        /// Days come back as plain strings, as the times do below, so any parsing into dates is
        /// left to the caller.
        /// </summary>
        public async Task<List<string>> Matrixx20GetAvailableDaysToTakeAppointment(BaseBranchRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/branch/service/availabledays";
            return await PostListFromJSON<BaseBranchRequest, string>(relativeUrl, model);
        }

        public async Task<List<string>> Matrixx20GetAvailableTimesToTakeAppointment(AppointmentAvailableTimeRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/branch/service/availabletimes";
            return await PostListFromJSON<AppointmentAvailableTimeRequest, string>(relativeUrl, model);
        }

        /// <summary>
        /// Unlike the other list calls here, this uses PostWithJSON with a List response type
        /// instead of PostListFromJSON.
        /// </summary>
        public async Task<List<Matrixx20GetStoreServicesResponse>> Matrixx20GetAvailableServicesInfo(GetAvailableServiceInfoRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/branch/availableservicesinfo";
            return await PostWithJSON<GetAvailableServiceInfoRequest, List<Matrixx20GetStoreServicesResponse>>(relativeUrl, model);
        }

        /// <summary>
        /// Same endpoint family as Matrixx20GetStores with "/nearest" appended, and it returns the
        /// same Matrixx20Store result type.
        /// </summary>
        public async Task<List<Matrixx20Store>> Matrixx20GetNearestStores(NearestBranchRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/branches/nearest";
            return await PostListFromJSON<NearestBranchRequest, Matrixx20Store>(relativeUrl, model);
        }

        /// <summary>
        /// Books the appointment and returns the server's single response model.
        /// </summary>
        public async Task<Matrixx20TakeAppointmentResponse> Matrixx20TakeAppointment(Matrixx20TakeStoreAppointmentRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "services/appointment/take";
            return await PostWithJSON<Matrixx20TakeStoreAppointmentRequest, Matrixx20TakeAppointmentResponse>(relativeUrl, model);
        }
    }
}
