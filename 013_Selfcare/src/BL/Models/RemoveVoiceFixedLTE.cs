/*
 * Request holding a single fdn value, set by the constructor.
 */
namespace Selfcare.BL.Models
{
    public class RemoveVoiceFixedLTE
    {
        public string fdn { get; set; }

        public RemoveVoiceFixedLTE(string FDN) { fdn = FDN; }
    }
}
