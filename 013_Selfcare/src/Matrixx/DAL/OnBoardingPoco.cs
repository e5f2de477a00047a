using Selfcare.DAL.Base;
using Selfcare.Matrixx.BL;

namespace Selfcare.Matrixx.DAL
{
    /// <summary>
    /// Aggregates everything entered during one onboarding. No section has a default, so any of
    /// them may be null.
    /// </summary>
    public class OnBoardingPoco : IEntity
    {
        /// <summary>
        /// Define, based on access via Number Migrate / Buy classic # / Buy prebooked # / Buy Vanity # the life-cycle for the subscription life-cycle
        /// </summary>
        public OnBoardingFlow Flow { get; set; }

        public OnBoardingMigrateInfo MigrateInfo { get; set; }

        public OnBoardingYourNumber YourNumber { get; set; }

        public OnBoardingYourAccount YourAccount { get; set; }

        public OnBoardingYourPlan YourPlan { get; set; }

        public OnBoardingDelivery Delivery { get; set; }

        public OnBoardingPayment Payment { get; set; }
    }
}
