/*
 * Holds two add-on items as a pair of public fields, with no logic.
 */
using Selfcare.PCL.Common.BL;
namespace Selfcare.PCL.CymevikData.Domain
{
    public class AddonsPair
    {
        public AddonItem FirstAddon;
        public AddonItem SecondAddon;
    }
}
