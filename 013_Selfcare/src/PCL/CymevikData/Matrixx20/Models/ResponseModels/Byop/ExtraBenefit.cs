namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop
{
    /// <summary>
    /// An extra benefit of a fixed-line plan: its name and image.
    /// </summary>
    public class ExtraBenefit
    {
        public string BenefitName { get; set; }
        public string BenefitImage { get; set; }
    }
}
