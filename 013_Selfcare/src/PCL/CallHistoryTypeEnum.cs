/*
 * History categories numbered from Data at 0 to CareerBilling at 4.
 */
namespace Selfcare.PCL
{
    public enum CallHistoryTypeEnum
    {
        Data,
        Voice,
        SMS,
        VAS,
        CareerBilling
    }
}
