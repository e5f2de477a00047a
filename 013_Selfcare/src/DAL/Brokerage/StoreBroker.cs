/*
 * Fetches the store list, a single store by id and the store types from the HTTPS Store endpoints
 * under "stores/", posting a null body each time through the base-class helpers.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using StoreType = Selfcare.DAL.Models.StoreType;
using Store = Selfcare.DAL.Models.Store;

namespace Selfcare.DAL.Brokerage
{
    public class StoreBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.Store;
        protected override string EntityRelativeUrl => "stores/";

        public async Task<List<Store>> Get()
        {
            var result = await PostListFromJSON<BaseModel, Store>(EntityRelativeUrl, null);
            return result;
        }

        public async Task<Store> Get(int id)
        {
            // The id is appended as a path segment, so id 42 gives "stores/42".
            string url = EntityRelativeUrl + id;
            var result = await PostWithJSON<BaseModel, Store>(url, null);
            return result;
        }

        public async Task<List<StoreType>> PerformStoreType()
        {
            // Written out in full rather than built from EntityRelativeUrl, but it resolves to the
            // same "stores/" prefix.
            string url = "stores/types";
            var result = await PostListFromJSON<BaseModel, StoreType>(url, null);
            return result;
        }
    }
}
