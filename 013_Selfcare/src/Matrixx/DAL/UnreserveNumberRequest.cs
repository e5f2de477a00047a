/*
 * Request body carrying only a number under the JSON key msisdn, set once by the constructor.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.Matrixx.DAL;

namespace Selfcare.Matrixx.DAL
{
    public class UnreserveNumberRequest
    {
        #region Fields

        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }

        #endregion

        #region C'tors

        public UnreserveNumberRequest(string msisdn)
        {
            Msisdn = msisdn;
        }
        #endregion
    }
}
