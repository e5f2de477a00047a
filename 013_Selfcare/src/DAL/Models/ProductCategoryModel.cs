/*
 * One product category with its id and its text in English and Arabic.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ProductCategoryModel
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("text")]
        public string TextEN { get; set; }

        [JsonProperty("textAr")]
        public string TextAR { get; set; }
    }
}
