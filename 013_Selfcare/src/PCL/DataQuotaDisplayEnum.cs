/*
 * OTHERS is 0, the default, and UNLIMITED is 1.
 */
namespace Selfcare.PCL
{
    public enum DataQuotaDisplayEnum
    {
        OTHERS = 0,
        UNLIMITED = 1
    }
}
