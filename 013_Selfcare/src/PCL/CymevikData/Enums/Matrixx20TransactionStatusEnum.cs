/*
 * Lists transaction outcomes. NONE is 0 and so is the default for an unset status.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20TransactionStatusEnum
    {
        NONE,
        FAILED,
        PENDING,
        SUCCESS
    }
}
