/*
 * Describes a booked appointment for display, storing English and Arabic titles and subtitles and
 * choosing between them by the active language at each read. Branch, service, day and hour stay
 * private; only the day and hour surface, joined in Detail.
 */
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class CustomerAppointment
    {
        private int BranchId { get; set; }
        private int ServiceId { get; set; }
        private string AppointmentDay { get; set; }
        private string AppointmentHour { get; set; }

        private string title { get; set; }
        private string subTitle { get; set; }

        private string titleAr { get; set; }
        private string subTitleAr { get; set; }


        /// <summary>
        /// Arabic mode returns titleAr as stored, with no fallback to English; SubTitle follows the
        /// same rule.
        /// </summary>
        public string Title
        {
            get
            {
                if (Globals.ActiveLanguage == Language.ARABIC)
                {
                    return titleAr;
                }
                return title;
            }
        }

        public string SubTitle
        {
            get
            {
                if (Globals.ActiveLanguage == Language.ARABIC)
                {
                    return subTitleAr;
                }
                return subTitle;
            }
        }

        /// <summary>
        /// Joins day and hour with one space, e.g. "Sunday" and "10:00" give "Sunday 10:00".
        /// </summary>
        public string Detail { get { return AppointmentDay + " " + AppointmentHour; } }

        /// <summary>
        /// Watch the argument order: both titles come before both subtitles.
        /// </summary>
        public CustomerAppointment(int branchId, int serviceId, string appointmentDay, string appointmentHour, string title, string titleAr, string subTitle, string subTitleAr)
        {
            BranchId = branchId;
            ServiceId = serviceId;
            AppointmentDay = appointmentDay;
            AppointmentHour = appointmentHour;
            this.title = title;
            this.titleAr = titleAr;
            this.subTitle = subTitle;
            this.subTitleAr = subTitleAr;

        }

    }
}
