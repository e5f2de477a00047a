/*
 * Defines a transaction mode and a module type. OTHER is 0 in both, so unset values read as OTHER.
 */
namespace Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts
{
    public enum TransactionMode
    {
        OTHER,
        PAYMENT
    }

    public enum ModuleType
    {
        OTHER,
        DIRECT_DEBIT,
        APP_RECHARGE
    }
}
