/*
 * Holds a person's four name parts for JSON; the second and third parts map to the keys midleName
 * and otherName.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class Name
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("midleName")]
        public string SecondName { get; set; }

        [JsonProperty("otherName")]
        public string ThirdName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }
    }
}
