/*
 * Listener for viewing a plan's details or selecting a plan.
 */
namespace Selfcare.Droid
{
    public interface IPlansListener
    {
        void OnPlanDetailsClicked(PCL.Matrix20DigitalPlanItem selectedPlan);

        void OnPlanSelected(PCL.Matrix20DigitalPlanItem selectedPlan);
    }
}
