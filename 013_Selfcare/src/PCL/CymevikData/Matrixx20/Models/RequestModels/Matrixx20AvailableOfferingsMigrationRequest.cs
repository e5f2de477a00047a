/*
 * With no JsonProperty, this string is serialized under its member name, migration.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20AvailableOfferingsMigrationRequest
    {
        public string migration { get; set; }
    }
}
