/*
 * Holds the text for normal, lunch, holiday and national holiday hours, plus an open flag.
 */
namespace Selfcare.DAL.Models.Utils
{
    public class WorkHours
    {
        public string normalTime { get; set; }
        public string lunchTime { get; set; }
        public string holidays { get; set; }
        public string nationalHolidays { get; set; }
        public bool open { get; set; }
    }
}
