/*
 * Holds one postpaid roaming product read from JSON. Newtonsoft.Json builds it through the
 * constructor marked JsonConstructor, matching each parameter name to a JSON key, so the
 * properties cannot be changed after creation.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.BL.Models
{
    public class PostpaidRoamingProduct
    {
        public string attributeLevel { get; private set; }
        public string bundleCategory { get; private set; }
        public string bundlePlanNameAr { get; private set; }
        public string bundlePlanNameEn { get; private set; }
        public int id { get; private set; }
        public string planConfName { get; private set; }
        public double price { get; private set; }

        /// <summary>
        /// Parameter names must stay in step with the JSON keys. A parameter with no matching key
        /// gets its default value: null, 0 or 0.0.
        /// </summary>
        [JsonConstructor]
        public PostpaidRoamingProduct(string attributeLevel, string bundleCategory,
            string bundlePlanNameAr, string bundlePlanNameEn, int id,
            string planConfName,double price)
        {
            this.attributeLevel = attributeLevel;
            this.bundleCategory = bundleCategory;
            this.bundlePlanNameAr = bundlePlanNameAr;
            this.bundlePlanNameEn = bundlePlanNameEn;
            this.id = id;
            this.planConfName = planConfName;
            this.price = price;
        }
    }
}
