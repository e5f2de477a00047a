/*
 * Holds the voice-addition check result as a string, filled after construction.
 */
namespace Selfcare.BL.Models
{
    public class CheckVoiceAdditionResponse
    {
        public string isVoiceAddedResult { get; set; }

        public CheckVoiceAdditionResponse()
        {
        }
    }
}
