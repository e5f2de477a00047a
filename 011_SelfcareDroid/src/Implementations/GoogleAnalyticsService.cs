using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Util;
using Selfcare.PCL;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Records the app's analytics events (name and properties) to Android's log.
    /// </summary>
    public class GoogleAnalyticsService : IGoogleAnalyticsService
    {
        const string Tag = "GoogleAnalytics";

        public void PushGA4EventWithBillRechargePayment(string ItemName, double Value, double Price)
        {
            PushGA4EventWithProperties("purchase", new Dictionary<string, object> { ["item_name"] = ItemName, ["value"] = Value, ["price"] = Price });
        }

        public void PushGA4EventWithProperties(string eventName, Dictionary<string, object> properties)
        {
            var values = (properties ?? new Dictionary<string, object>()).Select(p => p.Key + "=" + System.Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            Log.Info(Tag, eventName + " {" + string.Join(", ", values) + "}");
        }
    }
}
