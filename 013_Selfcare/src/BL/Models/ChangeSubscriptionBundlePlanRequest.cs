using System;
using Selfcare.Utils;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    /// <summary>
    /// Request Object for change subscription bundle plan
    /// </summary>
    public class ChangeSubscriptionBundlePlanRequest
    {
        public string msisdn { get; private set; }
        public string baseProductIdentifier { get; private set; }
        /// <summary>
        /// Only use if Data is present within the bundle, if it is a combo offer just send the msisdn and baseProductIdentifier
        /// </summary>
        public string dataProductIdentifier { get; private set; }

        /// <summary>
        /// Combo offers: the data product goes out as an empty string rather than null.
        /// </summary>
        public ChangeSubscriptionBundlePlanRequest(string msisdn, string baseProductIdentifier)
        {
            this.msisdn = msisdn;
            this.baseProductIdentifier = baseProductIdentifier;
            dataProductIdentifier = "";
        }

        /// <summary>
        /// Use this overload when the bundle includes data.
        /// </summary>
        public ChangeSubscriptionBundlePlanRequest(string msisdn, string baseProductIdentifier, string dataProductIdentifier)
        {
            this.msisdn = msisdn;
            this.baseProductIdentifier = baseProductIdentifier;
            this.dataProductIdentifier = dataProductIdentifier;
        }

    }
}
