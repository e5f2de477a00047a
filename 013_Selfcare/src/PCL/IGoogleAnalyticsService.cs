/*
 * Two analytics push methods: one for payment values, and one for named events with a property
 * dictionary.
 */
using System.Collections.Generic;

namespace Selfcare.PCL
{
    public interface IGoogleAnalyticsService
    {
        void PushGA4EventWithBillRechargePayment(string ItemName, double Value, double Price);
        void PushGA4EventWithProperties(string eventName, Dictionary<string, object> properties);
    }
}
