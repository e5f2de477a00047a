/*
 * An immutable name and value pair: both setters are private, so the constructor is the only place
 * either value is set.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class AdditionalDataListResponse
    {
        public string name { get; private set; }
        public string value { get; private set; }

        public AdditionalDataListResponse(string name,string value)
        {
            this.name = name;
            this.value = value;
        }
    }
}
