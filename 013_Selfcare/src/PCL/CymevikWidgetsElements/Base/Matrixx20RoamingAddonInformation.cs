/*
 * Roaming add-on details: a country id, a serial number and a validity period.
 */
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20RoamingAddonInformation
    {
        public int CountryId { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// The default instance has an empty description, so readers never see a null period.
        /// </summary>
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; } = new Matrixx20ValidityPeriod { Description = string.Empty };
    }
}
