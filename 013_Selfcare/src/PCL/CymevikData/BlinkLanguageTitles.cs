/*
 * Carries six user-facing strings, a title, a splash message and instructions for each side of a
 * card, with no logic of its own.
 */
namespace Selfcare.PCL.CymevikData
{
    public class BlinkLanguageTitles
    {
        //FRONT CARD
        public string FrontCardTitle { get; set; }
        public string FrontCardSplashMessage { get; set; }
        public string FrontCardInstructions { get; set; }

        //BACK CARD
        public string BackCardTitle { get; set; }
        public string BackCardSplashMessage { get; set; }
        public string BackCardInstructions { get; set; }
    }
}
