/*
 * Pairs a country's display name with its code, both plain strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class CountriesDetails 
    {
        public string countryName { set; get; }
        public string countryCode { set; get; }
    }
}
