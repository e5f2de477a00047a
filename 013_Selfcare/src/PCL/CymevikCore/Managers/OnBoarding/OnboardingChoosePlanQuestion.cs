namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    /// <summary>
    /// A question of the plan questionnaire with its two answers and the one chosen.
    /// </summary>
    public class OnboardingChoosePlanQuestion
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Question { get; set; }
        public string IconId { get; set; }
        public bool IsOptional { get; set; }
        public OnboadingChoosePlanAnswer FirstAnswer { get; set; }
        public OnboadingChoosePlanAnswer SecondAnswer { get; set; }
        public OnboardingQuestionnaireAnswerEnum SelectedAnswer { get; set; }
    }
}
