/*
 * Grant groups numbered 0 to 4, where UNKNOWN is the default value.
 */
namespace Selfcare.Matrixx.BL
{
    public enum MatrixxGrantGroupTypeEnum
    {
        UNKNOWN,
        LOCAL,
        ROAMING,
        INTERNATIONAL,
        OTHERS
    }
}
