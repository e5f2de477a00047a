/*
 * Two connection types by position: MSISDN is 0 and FDN is 1.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum DigitalConnectionTypeEnum
    {
        MSISDN,
        FDN
    }
}
