/*
 * SIM offer shapes. OBSIMDetails describes one offer: type, name, price and unit, info flag, text
 * and link, image, order, bundle id, delivery flags and iOS title and description. Its optional
 * PKISimDetails holds a title and a further list of OBSIMDetails, so offers can nest. Details is a
 * flat subset without delivery flags, order, link or nesting.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class OBSIMDetails
    {
        public string type { get; set; }
        public string name { get; set; }
        public string price { get; set; }
        public string priceUnit { get; set; }
        public string infoLink { get; set; }
        public string image { get; set; }
        /// <summary>
        /// order is a string: compared as text, "10" sorts before "9", so parse it for numeric
        /// order.
        /// </summary>
        public string order { get; set; }
        public bool info { get; set; }
        public string infoText { get; set; }
        public string bundleId { get; set; }
        public bool homeDelivery { get; set; }
        public bool storeDelivery { get; set; }
        public PKISimDetails pkiSimDetails { get; set; }
        public string iosTitle { get; set; }
        public string iosDescription { get; set; }
    }

    public class PKISimDetails
    {
        public string title { get; set; }
        public List<OBSIMDetails> details { get; set; }
    }

    public class Details
    {
        public string type { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public string iosTitle { get; set; }
        public string iosDescription { get; set; }
        public string price { get; set; }
        public string priceUnit { get; set; }
        public string bundleId { get; set; }
        public bool info { get; set; }
        public string infoText { get; set; }
    }
}
