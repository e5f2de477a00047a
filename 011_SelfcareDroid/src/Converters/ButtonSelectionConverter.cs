using MvvmValidation;
using Selfcare.PCL;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// Those converters are used to convert an input enum value into a boolean value to indicate if the two buttons should be checked or not
    /// </summary>
    public static class ButtonSelectionConverter
    {
        /// <summary>
        /// Each method returns true only for the answer or period it names, so exactly one button
        /// of a group is checked at a time.
        /// </summary>
        public static bool FromOnboardingQuestionnaireFirstAnswerToBool(OnboardingQuestionnaireAnswerEnum answer)
        {
            return (answer == OnboardingQuestionnaireAnswerEnum.FIRST);
        }

        public static bool FromOnboardingQuestionnaireSecondAnswerToBool(OnboardingQuestionnaireAnswerEnum answer)
        {
            return (answer == OnboardingQuestionnaireAnswerEnum.SECOND);
        }

        /// <summary>
        /// Any period other than Daily, Weekly or Monthly leaves all three period buttons
        /// unchecked.
        /// </summary>
        public static bool FromOnDailyToBool(OoPlanPeriodEnum period)
        {
            return (period == OoPlanPeriodEnum.DAILY);
        }

        public static bool FromOnWeeklyToBool(OoPlanPeriodEnum period)
        {
            return (period == OoPlanPeriodEnum.WEEKLY);
        }

        public static bool FromOnMonthlyToBool(OoPlanPeriodEnum period)
        {
            return (period == OoPlanPeriodEnum.MONTHLY);
        }
    }
}
