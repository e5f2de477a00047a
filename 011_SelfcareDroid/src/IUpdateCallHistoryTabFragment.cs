/*
 * Asks a tab to reload call history for a date range and usage type.
 */
using Selfcare.BL.Enum;

namespace Selfcare.Droid
{
    public interface IUpdateCallHistoryTabFragment
    {
        void UpdateCallHistory(string fromDate, string toDate, UsageType usageType);
    }
}
