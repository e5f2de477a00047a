/*
 * Bundle states numbered 0 to 5; UNKNOWN is 0 and therefore the default.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public enum BundleStatus
    {
        UNKNOWN,
        ACTIVE,
        IN_CANCELATION,
        SUSPENDEND,
        INACTIVE,
        PENDING_ACTIVE
    }
}
