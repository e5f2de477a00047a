/*
 * Carries the journey token returned by a handshake.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class NetworkHandshakeResponse
    {
        public string journeyToken { get; set; }
    }
}
