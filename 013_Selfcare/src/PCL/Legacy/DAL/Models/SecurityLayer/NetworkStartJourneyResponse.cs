/*
 * Holds the message returned when a journey is started.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.SecurityLayer
{
    public class NetworkStartJourneyResponse
    {
        public string message { get; set; }
    }

}
