/*
 * Wraps a single fdn value for a voice-addition check.
 */
namespace Selfcare.BL.Models
{
    public class CheckVoiceAdditionRequest
    {
        public string fdn { get; set; }

        public CheckVoiceAdditionRequest(string FDN)
        {
            fdn = FDN;
        }
    }
}
