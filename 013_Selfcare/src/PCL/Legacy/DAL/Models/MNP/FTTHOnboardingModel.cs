/*
 * Holds fiber onboarding form input: email text, phone number, a selected city and a selected ID
 * document type.
 */
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.Legacy.DAL.Models.MNP
{
    public class FTTHOnboardingModel
    {
        public string EmailText { get; set; }

        public string PhoneNumber { get; set; }

        public City SelectedCity { get; set; }

        public BlinkIdTypeEnum SelectedIdType { get; set; }
    }
}
