/*
 * Vanity levels have explicit values: negative for UNKNOWN, NON_VANITY and VANITY, and 0 to 3 for
 * PUBLIC to SILVER, so a default value is PUBLIC.
 */
namespace Selfcare.PCL.Matrixx.Matrixx20.Enums
{
    public enum VanityTypeEnum
    {
        UNKNOWN = -3,
        NON_VANITY = -2,
        VANITY = -1,
        PUBLIC = 0,
        DIAMOND = 1,
        GOLD = 2,
        SILVER =3
    }
}
