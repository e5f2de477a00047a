/*
 * Declares read-only roaming offer data: Id, offer names, identifier, bundle category, string
 * Price, vatIncluded flag and mrcField number.
 */
namespace Selfcare.BL.App
{
    public interface IRoamingProduct
    {
        string Id { get; }
        string RoamingOfferName { get; }
        string RoamingOfferNameAr { get; }
        string RoamingOfferIdentifier { get; }
        string RoamingBundleCategory { get; }
        string Price { get; }
        bool vatIncluded { get; }
        double mrcField { get; }
    }
}
