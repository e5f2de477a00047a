/*
 * Parking ticket record returned by ticket create and search: audit dates and modifier, id, car
 * and ticket numbers, start and end times, user and status, all strings.
 */
namespace Selfcare.PCL
{
    public class ServiceTicketDetailData
    {
        public ServiceTicketDetailData()
        {
        }

        public string createdDate { set; get; }
        public string modifiedDate { set; get; }
        public string modifierName { set; get; }
        public string id { set; get; }
        public string carNumber { set; get; }
        /// <summary>
        /// Spelled tickerNumber here but ticketNumber in AddTicketPostData, so the two names
        /// differ.
        /// </summary>
        public string tickerNumber { set; get; }
        public string startTime { set; get; }
        public string endTime { set; get; }
        public string userId { set; get; }
        public string status { set; get; }
    }
}
