/*
 * Offer categories numbered 0 to 11 in declaration order; UNKNOWN is 0, the value an unset field
 * holds.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public enum OfferType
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
        VISITOR
    }
}
