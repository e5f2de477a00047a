/*
 * Describes a prepaid plan for display: a name, an expiry date held as text, and a collection of
 * title/value elements listing its details.
 */
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels
{
    public class Matrixx20PrePaidPlan
    {
        public string Name { get; set; }

        public string ExpiryDate { get; set; }

        public FastObservableCollection<OoTitleValueInfoElement> Details { get; set; }
    }
}
