/*
 * A settable total step count and current step for a multi-step flow.
 */
namespace Selfcare.PCL
{
    public interface IB2BBaseSteps
    {        
        int TotalNoOfSteps { get; set; }
        int CurrentStep { get; set; }
    }
}
