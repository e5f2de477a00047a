/*
 * Plain data for one numbered verification step with title and description.
 */
namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class VerificationStep
    {
        public int Number { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
