/*
 * Request body for a parking ticket: car and ticket numbers, start and end times, and user id, all
 * strings; ParkingTicketBroker.SubmitTicketDetail posts it.
 */
namespace Selfcare.PCL
{
    public class AddTicketPostData
    {
        public AddTicketPostData()
        {
        }

        public string carNumber { set; get; }
        public string ticketNumber { set; get; }
        public string startTime { set; get; }
        public string endTime { set; get; }
        public string userId { set; get; }
    }

}
