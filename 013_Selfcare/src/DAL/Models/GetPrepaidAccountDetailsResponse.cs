/*
 * Prepaid account details mapped from JSON keys through JsonProperty, with every value set once by
 * the marked constructor. The raw service class id is kept as an int and exposed again as a
 * PrepaidServiceClassId through a computed property that is left out of serialization.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
	public class GetPrepaidAccountDetailsResponse
	{

        /// <summary>
        /// The balance stays a string as received; nothing here parses it as a number.
        /// </summary>
        [JsonProperty("accountBalance")]
        public string AccountBalance { get; private set; }

        [JsonProperty("accountStatus")]
        public string AccountStatus { get; private set; }

        [JsonProperty("accountStatusDescription")]
        public string AccountStatusDescription { get; private set; }

        [JsonProperty("disconnectionDate")]
        public long DisconnectionDate { get; private set; }

        [JsonProperty("expirationDate")]
        public long ExpirationDate { get; private set; }
           
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        
        /// <summary>
        /// Json.NET converts the incoming value into the ProductFamily enum.
        /// </summary>
        [JsonProperty("productFamily")]
        public ProductFamily ProductFamily { get; private set; }

        [JsonProperty("tariffPlan")]
        public string TariffPlan { get; private set; }

        [JsonProperty("serviceClassId")]
        public int ServiceClassId { get; private set; }

        /// <summary>
        /// A C# enum cast does no range check, so an id with no matching member still gives a
        /// PrepaidServiceClassId value that names nothing. Compare it against the known members
        /// instead of assuming it has a name.
        /// </summary>
        [JsonIgnore]
        public PrepaidServiceClassId CorrespondingPlan => (PrepaidServiceClassId)ServiceClassId ;


        [JsonConstructor]
		public GetPrepaidAccountDetailsResponse(string accountBalance, string accountStatus, string accountStatusDescription, long disconnectionDate, long expirationDate, string msisdn, ProductFamily productFamily, string tariffPlan, int serviceClassId)
		{
            AccountBalance = accountBalance;
            AccountStatus = accountStatus;
            AccountStatusDescription = accountStatusDescription;
            DisconnectionDate = disconnectionDate;
            ExpirationDate = expirationDate;
            Msisdn = msisdn;
            ProductFamily = productFamily;
            TariffPlan = tariffPlan;
            ServiceClassId = serviceClassId;
		}
	}
}
