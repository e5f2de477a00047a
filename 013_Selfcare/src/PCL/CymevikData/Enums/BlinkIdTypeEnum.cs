/*
 * Uses the same numbers as the same-named IdTypeEnum members (1, 6 and 14), so int casts between
 * the two keep the name.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum BlinkIdTypeEnum
    {
        UNKNOWN,
        OMANI_CIVIL_ID,
        OMANI_RESIDENT_CARD=6,
        PASSPORT = 14
    }
}
