/*
 * A read-only contract for one usage entry: two plan names, the remaining, consumed and total
 * amounts as both text and doubles, a service type, quota text, the due date as both text and a
 * long, identifiers, and display flags. Every member is a getter, so code that holds only this
 * interface cannot change an entry.
 */
using System;
using Selfcare.BL.Enum;
using Selfcare.PCL;

namespace Selfcare.BL.App
{
    public interface IUsageDetail
    {
        string PlanName { get; }
        string PlanNameAr { get; }
        bool ValidTotalAmount { get; }
        string RemainingText { get; }
        string ConsumedText { get; }
        string TotalText { get; }
        double RemainingAmount { get; }
        double ConsumedAmmount { get; }
        double TotalAmount { get; }
        ServiceType Type { get; }
        string Quota { get; }
        string DueDate { get; }
        long DueDateValue { get; }
        string ProductId { get; }
        bool IsRecurring { get; }
        bool IsSwitchAllowed { get; }
        string PcrfServiceId { get; }
        bool IsValid { get; }
        DataQuotaDisplayEnum DataQuotaDisplay { get; }
        ShowRenewOrCancelEnum ShowRenewOrCancel { get; }
        string BundleCategory { get; }
        string BundleConfigurationName { get; }

    }
}
