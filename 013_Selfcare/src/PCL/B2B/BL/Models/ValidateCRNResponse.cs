/*
 * CRN validation result: whether the CRN is available.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    public class ValidateCRNResponse
    {
        public bool IsCRNAvailable { get; set; }
    }
}
