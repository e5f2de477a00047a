/*
 * Three types numbered 0 to 2; ToString returns each name in its written casing, such as "vip".
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum CustomerType
    {
        INTERNAL,
        vip,
        generalPublic
    }
}
