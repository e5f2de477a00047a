/*
 * JSON model holding the countries list, sent under the countries key, in a public field.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetCountriesResponse
    {
        [JsonProperty("countries")]
        public List<Matrixx20Country> Countries;
    }
}
