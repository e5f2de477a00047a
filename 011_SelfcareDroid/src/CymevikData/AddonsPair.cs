/*
 * Holds two add-on items together as one mutable pair.
 */
using Selfcare.PCL.Common.BL;
namespace Selfcare.Droid.CymevikData
{
    public class AddonsPair
    {
        public AddonItem FirstAddon { get; set; }
        public AddonItem SecondAddon { get; set; }
    }
}
