/*
 * Holds two small JSON models. ValidityPeriodResponse reads a validity and its description.
 * OBProductRelation holds an id and a name; when either is null it is left out on serialising, and
 * a JSON null for it is skipped on deserialising.
 */
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ValidityPeriodResponse
    {
        [Newtonsoft.Json.JsonProperty("validity")]
        public string Validity { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }
    }

    public class OBProductRelation
    {
        [Newtonsoft.Json.JsonProperty("id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    }
}
