/*
 * Lists bundle states by position. UNKNOWN is 0, so an unset status reads as UNKNOWN.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20BundleStatusEnum
    {
        UNKNOWN,
        ACTIVE,
        IN_CANCELATION,
        SUSPENDEND,
        INACTIVE
    }
}
