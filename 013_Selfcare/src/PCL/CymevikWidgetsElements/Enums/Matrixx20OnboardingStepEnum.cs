/*
 * STEP_1 to STEP_4 are 0 to 3 and NONE is 4, so the default is STEP_1.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum Matrixx20OnboardingStepEnum
    {
        STEP_1,
        STEP_2,
        STEP_3,
        STEP_4,
        NONE
    }
}
