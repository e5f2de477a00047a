/*
 * Holds a phone number offered for selection: its cost, a selection flag and number type, and the
 * SKU, name and id of its plan.
 */
using Selfcare.PCL.B2B.BL.Enums;


namespace Selfcare.PCL.B2B.DAL.Models
{
    public class PhoneNumberModel
    {
        public string PhoneNumber { get; set; }
        public float Cost { get; set; }
        public bool IsSelected { get; set; }
        public PhoneNumberType PhoneNumberType { get; set; }

        public string SKU { get; set; }
        public string PlanName { get; set; }
        public string PlanId { get; set; }
    }
}
