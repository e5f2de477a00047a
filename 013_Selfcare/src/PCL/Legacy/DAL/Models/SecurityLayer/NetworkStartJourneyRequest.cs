/*
 * Request to start a journey, with the selected bundles, journey details, extra info entries and
 * MSISDN, all set by the constructor.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class NetworkStartJourneyRequest
    {
        /// <summary>
        /// The msisdn parameter comes last; the lists are stored as passed, without copying.
        /// </summary>
        public NetworkStartJourneyRequest(List<NetworkJourneySelectedBundle> selectedBundles, Journey journey, List<Selfcare.BL.Models.additionalInfo> additionalInfo, string msisdn)
        {
            this.selectedBundles = selectedBundles;
            this.journey = journey;
            this.additionalInfo = additionalInfo;
            this.msisdn = msisdn; 
        }

        public List<NetworkJourneySelectedBundle> selectedBundles { get; set; }
        public Journey journey { get; set; }
        public string msisdn { get; set; }
        public List<Selfcare.BL.Models.additionalInfo> additionalInfo { get; set; }
    }
}
