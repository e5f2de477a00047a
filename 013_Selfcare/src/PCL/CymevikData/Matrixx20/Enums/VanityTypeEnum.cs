/*
 * Explicit codes run from -3 to 3, so default(VanityTypeEnum) is PUBLIC, not UNKNOWN.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Enums
{
    public enum VanityTypeEnum
    {
        UNKNOWN = -3,
        NON_VANITY = -2,
        VANITY = -1,
        PUBLIC = 0,
        DIAMOND = 1,
        GOLD = 2,
        SILVER = 3
    }
}
