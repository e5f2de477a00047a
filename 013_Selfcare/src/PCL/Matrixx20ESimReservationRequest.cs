/*
 * These properties have no JsonProperty attributes, so the default serializer uses the lower-case
 * names exactly as written.
 */
namespace Selfcare.PCL
{
    public class Matrixx20ESimReservationRequest
    {
        public string msisdn { get; set; }
        public bool isAutoInstall { get; set; }
        public int transactionId { get; set; }
    }
}
