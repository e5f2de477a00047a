/*
 * Reports the outcome of a direct-debit action as a success flag.
 */
using System;


namespace Selfcare.Droid.Sections.Common.DirectDebit
{
    public interface DIrectDebitContractStatus
    {
        void UpdateDataState(Selfcare.PCL.Legacy.BL.Enum.DirectDebitEnum action, bool isSuccess);
    }
}
