/*
 * Holds the plan-change confirmation result, where Status stays false until set.
 */
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ChangePlanConfirmResponseModel
    {
        public bool Status { get; set; }
    }
}
