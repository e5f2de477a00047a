/*
 * Request body for a network handshake, naming the journey, the device and the subscriber number,
 * set through the constructor.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class NetworkHandshakeRequest
    {
        public NetworkHandshakeRequest(string journeyName, string deviceId, string msisdn)
        {
            this.journeyName = journeyName;
            this.deviceId = deviceId;
            this.msisdn = msisdn;
        }

        public string journeyName { get; set; }
        public string deviceId { get; set; }
        public string msisdn { get; set; }
    }
}
