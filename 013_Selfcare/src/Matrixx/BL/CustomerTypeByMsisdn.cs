/*
 * Converts the customer type and subscription type strings of a data-layer CustomerTypeByMsisdn
 * record into their enum values.
 */
using System;

namespace Selfcare.Matrixx.BL
{
    public class CustomerTypeByMsisdn
    {
        public CustomerTypeEnum CustomerType { get; private set; }
        public Selfcare.BL.Enum.SubscriptionType SubscriptionType { get; private set; }

        public CustomerTypeByMsisdn(Selfcare.Lorredor.DAL.CustomerTypeByMsisdn customerTypeByMsisdn)
        {
            // The record must be non-null; a null or unmatched string gives that enum's zero value
            // without any error.
            Enum.TryParse(customerTypeByMsisdn.CustomerType, out CustomerTypeEnum _customerType);
            CustomerType = _customerType;

            Enum.TryParse(customerTypeByMsisdn.SubscriptionType, out Selfcare.BL.Enum.SubscriptionType _subscriptionType);
            SubscriptionType = _subscriptionType;
        }
    }
}
