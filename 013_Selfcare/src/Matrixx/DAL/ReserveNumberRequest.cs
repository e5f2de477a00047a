/*
 * Request carrying a civil ID and user ID, both strings with fixed JSON names, set once by the
 * constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.Matrixx.DAL
{
    public class ReserveNumberRequest
    {
        #region Fields

        [JsonProperty("civilID")]
        public string CivilID { get; private set; }
        [JsonProperty("userId")]
        public string UserId { get; private set; }

        #endregion

        #region C'tors

        public ReserveNumberRequest(string civilID, string userId)
        {
            CivilID = civilID;
            UserId = userId;
        }

        #endregion
    }
}
