/*
 * Groups msisdn, offerId and eventId strings set by the constructor. The setters stay public, so
 * the values can still change afterwards.
 */
namespace Selfcare.BL.Models
{
    public class OneInboxAcceptRejectRequest
    {
        public string msisdn { get; set; }
        public string offerId { get; set; }
        public string eventId { get; set; }

        public OneInboxAcceptRejectRequest(string Msisdn, string OfferId, string EventId)
        {
            msisdn = Msisdn;
            offerId = OfferId;
            eventId = EventId;
        }
    }
}
