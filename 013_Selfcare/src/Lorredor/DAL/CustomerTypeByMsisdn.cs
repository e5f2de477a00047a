/*
 * Holds a customer type and a subscription type string, filled by Json.NET through the constructor
 * marked JsonConstructor.
 */
using Newtonsoft.Json;

namespace Selfcare.Lorredor.DAL
{
	public class CustomerTypeByMsisdn
	{
		public string CustomerType { get; private set; }

		public string SubscriptionType { get; private set; }

        [JsonConstructor]
        public CustomerTypeByMsisdn(string customerType, string subscriptionType)
        {
            CustomerType = customerType;
            SubscriptionType = subscriptionType;
        }
	}
}
