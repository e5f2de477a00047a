/*
 * Tracks progress through a multi-step B2B flow in one shared singleton. Start picks a step enum
 * and resets the counters, and SetCurrentPage records the step and copies both counters onto the
 * page's view model.
 */
using Selfcare.PCL.XamarinUtils.Patterns;
using System;

namespace Selfcare.PCL
{
    public sealed class B2BNavigationSteps : Singleton<B2BNavigationSteps>, IB2BBaseSteps
    {
        public enum B2BNavType
        {
            B2BRegStep,
            CompanyRegistration
        }

        public enum B2BRegStep
        {
            None,
            RegistrationForm,
            OTPForm,
            OTPVerified,
            Success
        }

        public enum CompanyRegistration
        {
            None,
            RegistrationForm,
            AddressForm,
            UplaodDocument,
            Success
        }

        public void Start(B2BNavType stepEnum)
        {
            // The step count is the enum's name count minus one for None, so B2BRegStep's five
            // names give 4, and CompanyRegistration's five names also give 4.
            TotalNoOfSteps = Enum.GetNames(getNavType(stepEnum)).Length - 1;
            CurrentStep = 0;
        }

        public int CurrentStep { get; set; }
        public int TotalNoOfSteps { get; set; }

        public void SetCurrentPage(IB2BBaseSteps viewModel, int step)
        {
            CurrentStep = step;

            viewModel.TotalNoOfSteps = TotalNoOfSteps;
            viewModel.CurrentStep = CurrentStep;
        }

        private Type getNavType(B2BNavType navType)
        {
            switch (navType)
            {
                case B2BNavType.B2BRegStep:
                    return typeof(B2BRegStep);

                case B2BNavType.CompanyRegistration:
                    return typeof(CompanyRegistration);

                default:
                    // This is reached only for a B2BNavType value outside the two declared
                    // members, such as a cast integer.
                    throw new NotSupportedException("Please use correct navigation step enum");
            }
        }
    }
}
