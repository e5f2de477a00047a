/*
 * Add-on the user can still buy. It extends the base add-on with a top-up tariff id, a category, a
 * plan configuration name, roaming details and a validity period.
 */
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20UnsubscribedAddon : Matrixx20Addon
    {
        /// <summary>
        /// Unset values read as -1 or empty strings instead of null. RoamingAddonInformation and
        /// ValidityPeriod stay null until they are assigned.
        /// </summary>
        public int TopUpTariffId { get; set; } = -1;
        public string Category{ get; set; } = string.Empty;
        public string PlanConfName{ get; set; } = string.Empty;
		public Matrixx20RoamingAddonInformation RoamingAddonInformation { get; set;}
		public Matrixx20ValidityPeriod ValidityPeriod { get; set;}

        public Matrixx20UnsubscribedAddon()
        {
        }
    }
}
