/*
 * Lists order kinds. PURCHASE is 0 and so is the default, and CANCEL is 1.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20OrderTypeEnum
    {
        PURCHASE,
        CANCEL
    }
}
