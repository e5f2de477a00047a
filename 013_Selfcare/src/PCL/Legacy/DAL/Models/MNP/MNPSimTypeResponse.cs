/*
 * SIM type choices for number porting: an info text and a list of SIM options. Each option has
 * display text, price, bundle and key, delivery flags and an optional nested block of further
 * detail entries.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models.MNP
{
    public class MNPSimTypeResponse
    {
        public string infoText { get; set; }
        public List<MNPSimDetails> simDetails { get; set; }
    }

    public class MNPSimDetails
    {
        public string name { get; set; }
        public string type { get; set; }
        public string tagValue { get; set; }
        public string image { get; set; }
        public string description { get; set; }
        public string infoText { get; set; }
        public string compatibleText { get; set; }
        /// <summary>
        /// Separate compatibility text for iOS, kept alongside compatibleText.
        /// </summary>
        public string iOSCompatibleText { get; set; }
        public List<string> textDetails { get; set; }
        public string priceLabel { get; set; }
        public string price { get; set; }
        public string bundleId { get; set; }
        public string key { get; set; }
        /// <summary>
        /// A nested title and detail list; null unless set.
        /// </summary>
        public PKISimDetail pkiSimDetail { get; set; }
        public bool homeDelivery { get; set; }
        public bool storeDelivery { get; set; }
    }

    public class PKISimDetail
    {
        public string title { get; set; }
        public List<Details> details { get; set; }
    }

    /// <summary>
    /// A detail entry repeats the pricing, bundle and key fields of a SIM option and adds a free
    /// flag.
    /// </summary>
    public class Details
    {
        public string title { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public string bundleId { get; set; }
        public string key { get; set; }
        public string priceLabel { get; set; }
        public string price { get; set; }
        public bool free { get; set; }
        public string infoText { get; set; }

    }
}
