/*
 * Lists checkout item kinds. ADDON is 0 and so is the default, and PLAN is 1.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20CheckoutItemType
    {
        ADDON,
        PLAN
    }
}
