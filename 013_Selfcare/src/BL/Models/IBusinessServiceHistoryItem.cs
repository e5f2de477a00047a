/*
 * A history entry that gives the consumption time both as a DateTime and as a string.
 */
using System;
namespace Selfcare.BL.Models
{
    public interface IBusinessServiceHistoryItem
    {
        string HistoryItem { get; }
        DateTime ConsumptionDateTime { get; }
        string ConsumptionDateString { get; }
    }
}
