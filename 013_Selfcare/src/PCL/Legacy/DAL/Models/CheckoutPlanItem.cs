/*
 * Holds one item as a name paired with its value, both kept as strings.
 */
namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class CheckoutPlanItem
    {
        public string ItemName
        {
            get; set;
        }
        public string Value
        {
            get; set;
        }
    }
}
