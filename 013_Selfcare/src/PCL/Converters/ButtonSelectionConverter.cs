/*
 * Each method tests whether an enum value equals one fixed member and returns the result as a
 * flag. The questionnaire answer, the plan period and the addon type are each compared against
 * their own members, with no shared state between the checks.
 */
namespace Selfcare.PCL.Converters
{
    public static class ButtonSelectionConverter
    {
        public static bool FromOnboardingQuestionnaireFirstAnswerToBool(OnboardingQuestionnaireAnswerEnum answer)
        {
            return answer == OnboardingQuestionnaireAnswerEnum.FIRST;
        }

        public static bool FromOnboardingQuestionnaireSecondAnswerToBool(OnboardingQuestionnaireAnswerEnum answer)
        {
            return answer == OnboardingQuestionnaireAnswerEnum.SECOND;
        }

        public static bool FromPeriodEnumToIsDaily(OoPlanPeriodEnum period)
        {
            return period == OoPlanPeriodEnum.DAILY;
        }

        public static bool FromPeriodEnumToIsWeekly(OoPlanPeriodEnum period)
        {
            return period == OoPlanPeriodEnum.WEEKLY;
        }

        public static bool FromPeriodEnumToIsMonthly(OoPlanPeriodEnum period)
        {
            return period == OoPlanPeriodEnum.MONTHLY;
        }
        /// <summary>
        /// FromFirstAnswerToBool and FromSecondsAnswerToBool take the addon type, not the
        /// questionnaire answer, and compare it against OneTime and Recurring respectively.
        /// </summary>
        public static bool FromFirstAnswerToBool(OnboardingAddonTypeEnum oneTime)
        {
            return oneTime == OnboardingAddonTypeEnum.OneTime;
        }
        public static bool FromSecondsAnswerToBool(OnboardingAddonTypeEnum recurring)
        {
            return recurring == OnboardingAddonTypeEnum.Recurring;
        }
    }
}
