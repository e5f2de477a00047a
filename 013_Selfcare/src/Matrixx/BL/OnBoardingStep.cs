/*
 * Immutable pairing of a major step and an inner step, plus the flag that OnBoardingFlowManager
 * checks before allowing backward navigation.
 */
namespace Selfcare.Matrixx.BL
{
    public class OnBoardingStep
    {
        public OnBoardingMajorSteps MajorStep { get; }

        public OnBoardingInnerSteps InnerStep { get; }

        public bool HasPrevious { get; }

        /// <summary>
        /// hasPrevious defaults to true, so only the blocking steps pass it.
        /// </summary>
        public OnBoardingStep(OnBoardingMajorSteps majorStep, OnBoardingInnerSteps innerStep, bool hasPrevious = true)
        {
            MajorStep = majorStep;
            InnerStep = innerStep;
            HasPrevious = hasPrevious;
        }
    }
}
