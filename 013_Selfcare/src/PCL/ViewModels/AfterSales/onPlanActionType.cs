/*
 * Internal enum, visible only inside its assembly; cancelAutoRenew is 0.
 */
namespace Selfcare.PCL.ViewModels.AfterSales
{
    internal enum onPlanActionType
    {
        cancelAutoRenew,
        autoRenew
    }
}
