/*
 * Response to toggling a registered number, carrying its category type and product family. The
 * values come in through the JSON constructor but stay publicly settable.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ToggleRegistedNumberResponse
    {
        [JsonConstructor]
        public ToggleRegistedNumberResponse(string categoryType, string productFamily)
        {
            this.categoryType = categoryType;
            this.productFamily = productFamily;
        }

        public string categoryType { get; set; }

        public string productFamily { get; set; }
    }
}
