/*
 * Immutable activity log entry recording a section, an action and a value for a user, number and
 * account at an event date.
 */
namespace Selfcare.BL.Models
{
    public class SaveActivityLog
    {
        public string msisdn { get; private set; }
        public string userId { get; private set; }
        public int userAccountNumber { get; private set; }
        public string eventDate { get; private set; }
        public string section { get; private set; }
        public string action { get; private set; }
        public string value { get; private set; }

        /// <summary>
        /// eventDate arrives as an already formatted string; nothing here checks or formats it, so
        /// the caller decides its shape.
        /// </summary>
        public SaveActivityLog(string msisdn, string userId, int userAccountNumber, string eventDate, string section, string action, string value)
        {
            this.msisdn = msisdn;
            this.userId = userId;
            this.userAccountNumber = userAccountNumber;
            this.eventDate = eventDate;
            this.section = section;
            this.action = action;
            this.value = value;
        }
    }
}
