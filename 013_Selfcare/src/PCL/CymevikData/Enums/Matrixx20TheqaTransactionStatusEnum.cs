/*
 * Lists transaction states by position. InProgress is 0, so an unset value reads as InProgress.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20TheqaTransactionStatusEnum
    {
        InProgress,
        Success,
        Failed,
        InValid,
        Expired
    }
}
