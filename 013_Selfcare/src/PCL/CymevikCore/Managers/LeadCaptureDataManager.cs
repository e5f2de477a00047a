/*
 * Holds the lead submit and resubmit request objects in one lazily created shared instance, so
 * every screen reading Instance works on the same lead data. Clean drops that instance, and the
 * next Instance read builds a new one with fresh empty requests.
 */
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;

namespace Selfcare.PCL.CymevikCore.Managers
{
    public class LeadCaptureDataManager
    {
        private static LeadCaptureDataManager instance;

        public static LeadCaptureDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LeadCaptureDataManager()
                    {
                        LeadCaptureData = new LeadSubmitInformationRequest(),
                        LeadResubmitInformationRequestData = new LeadResubmitInformationRequest(),
                    };
                }
                return instance;
            }
        }

        private LeadCaptureDataManager() { }

        /// <summary>
        /// Old data is not cleared in place: callers that kept the previous Instance reference
        /// still see it, while new Instance reads get empty requests.
        /// </summary>
        public static void Clean()
        {
            instance = null;
        }

        public LeadSubmitInformationRequest LeadCaptureData { get; set; }
        public LeadResubmitInformationRequest LeadResubmitInformationRequestData { get; set; }

    }
}
