namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    /// <summary>
    /// One answer of a plan questionnaire question.
    /// </summary>
    public class OnboadingChoosePlanAnswer
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
