using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.Matrix.BL.Managers
{
    /// <summary>
    /// The store list and store types of the store locator, awaitable: the same store calls as
    /// StoreManager, answered as Matrixx20Response.
    /// </summary>
    public class Matrixx20StoreManager
    {
        private static Matrixx20StoreManager instance;

        public static Matrixx20StoreManager Instance => instance ?? (instance = new Matrixx20StoreManager());

        /// <summary>
        /// The stores as StoreManager gives them: fetched, cached in the database and read back.
        /// </summary>
        public Task<Matrixx20Response<List<Selfcare.BL.Models.Store>>> GetStores()
        {
            var done = new TaskCompletionSource<Matrixx20Response<List<Selfcare.BL.Models.Store>>>();
            StoreManager.GetStores(new RequestHandler<List<Selfcare.BL.Models.Store>>(
                stores => done.TrySetResult(new Matrixx20Response<List<Selfcare.BL.Models.Store>>().SetSuccess(stores)),
                error => done.TrySetResult(new Matrixx20Response<List<Selfcare.BL.Models.Store>>().SetError(error))));
            return done.Task;
        }

        public async Task<Matrixx20Response<List<Matrixx20StoreType>>> GetStoreTypes()
        {
            var response = new Matrixx20Response<List<Matrixx20StoreType>>();
            try
            {
                var types = await new StoreBroker().PerformStoreType();
                return response.SetSuccess(types.Select(type => new Matrixx20StoreType(type)).ToList());
            }
            catch (RequestError error)
            {
                return response.SetError(error);
            }
        }
    }
}
