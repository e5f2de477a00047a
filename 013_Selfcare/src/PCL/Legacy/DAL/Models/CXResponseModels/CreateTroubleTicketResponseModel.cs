/*
 * Immutable response returning the created ticket id; Newtonsoft.Json fills it through the marked
 * constructor because the setter is private.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class CreateTroubleTicketResponseModel
    {
        public string ticketId { get; private set; }

        [Newtonsoft.Json.JsonConstructor]
        public CreateTroubleTicketResponseModel(string ticketId)
        {
            this.ticketId = ticketId;
        }
    }
}
