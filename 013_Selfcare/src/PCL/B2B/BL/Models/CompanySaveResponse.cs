/*
 * Save response carrying the created user's id as a string.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    public class CompanySaveResponse
    {
        public string UserId { get; set; }
    }
}
