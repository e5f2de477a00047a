/*
 * Holds a bundle category and plan config name; JsonConstructor makes Newtonsoft.Json pass
 * matching JSON fields to the constructor, as the setters are private.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class GetMoreDataOptions
    {
        public string bundleCategory { get; private set; }
        public string planConfigName { get; private set; }

        [JsonConstructor]
        public GetMoreDataOptions(string bundleCategory, string planConfigName)
        {
            this.bundleCategory = bundleCategory;
            this.planConfigName = planConfigName;
        }

    }
}
