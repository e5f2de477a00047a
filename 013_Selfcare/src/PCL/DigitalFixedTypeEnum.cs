/*
 * MYORDER is 1 and SIM is 2, so the default 0 is unnamed.
 */
namespace Selfcare.PCL
{
    public enum DigitalFixedTypeEnum
    {
        MYORDER = 1,
        SIM
    }
}
