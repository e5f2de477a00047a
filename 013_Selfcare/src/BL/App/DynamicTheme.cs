/*
 * A theme offered only within a date window, checked against the local clock.
 */
using System;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
namespace Selfcare.BL.App
{
    public class DynamicTheme : Theme
    {
        private DateTime StartDate;
        private DateTime EndDate;
        public DynamicTheme(ThemeStyle style, DateTime startDate, DateTime endDate, bool hasBodyImage = false, bool hasFooterImage = false, bool needsHeaderSpacing = false)
            : base(style, "Dynamic Theme AR", "Dynamic Theme EN", true, hasBodyImage, hasFooterImage, needsHeaderSpacing)
        {
            StartDate = startDate;
            EndDate = endDate;
            IsDynamicContent = true;
        }

        /// <summary>
        /// Both bounds are inclusive at tick precision, so an EndDate at midnight ends availability
        /// at the first tick of that day rather than at its end.
        /// </summary>
        public bool ShouldBeAvailable()
        {
            var date = DateTime.Now;
            return date.Ticks >= StartDate.Ticks && !(date.Ticks > EndDate.Ticks);
        }
    }
}
