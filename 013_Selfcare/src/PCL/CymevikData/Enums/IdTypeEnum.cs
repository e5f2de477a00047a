/*
 * Lists ID types by position, from UNKNOWN (0) to PASSPORT (14). BlinkIdTypeEnum uses the same
 * numbers for its names, so moving a member here makes int casts between the two disagree.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum IdTypeEnum
    {
        UNKNOWN,
        OMANI_CIVIL_ID,
        OMANI_PASSPORT,
        OMANI_DRIVER_LICENSE,
        OMANI_LABOR_CARD,
        OMANI_MINISTRY_ID,
        OMANI_RESIDENT_CARD,
        GCC_ID,
        EMPLOYMENT_VISA,
        COMPANY_REGISTRATION_NUMBER,
        OTHER_ID_CARD,
        DIPLOMATIC_ID,
        GCC_PASSPORT,
        PASSPORT_OTHER_NATIONALITY,
        PASSPORT
    }
}
