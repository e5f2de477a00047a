/*
 * Lists offer categories by position, from UNKNOWN (0) to ADDON (14). An unset value reads as
 * UNKNOWN, and inserting a member renumbers every member after it.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20OfferTypeEnum
    {
        UNKNOWN,
        DATA,
        VOICE,
        DIGITAL,
        BASEPLAN,
        PASSPORT,
        DATAFIXED,
        BYOP,
        PURCHASED_BUNDLE,
        PURCHASED_OFFER,
        BUNDLE_PURCHASED_OFFER,
        MIGRATION,
        WELCOME,
        VISITOR,
        ADDON,
    }
}
