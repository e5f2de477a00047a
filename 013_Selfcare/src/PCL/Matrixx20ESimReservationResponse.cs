/*
 * Binds the activationUrl, message and status fields directly through the property names.
 */
namespace Selfcare.PCL
{
    public class Matrixx20ESimReservationResponse
    {
        public string activationUrl { get; set; }
        public string message { get; set; }
        public string status { get; set; }
    }
}
