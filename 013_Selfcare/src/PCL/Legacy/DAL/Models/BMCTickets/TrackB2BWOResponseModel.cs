/*
 * Milestone entry for a tracked B2B work order: type, start date and time, status, and any delay
 * reason and range, all kept as strings.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.BMCTickets
{
    public class TrackB2BWOResponseModel
    {
        public string mileStoneType { get; set; }
        public string mileStoneStartDate { get; set; }
        public string mileStoneStartTime { get; set; }
        public string delayReason { get; set; }
        public string status { get; set; }
        public string delayStartDate { get; set; }
        public string delayEndDate { get; set; }
    }
}
