/*
 * Four party kinds numbered 0 to 3, with INDV as the default.
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum PartyType
    {
        INDV,
        ORGANIZATION,
        B2B,
        B2C
    }
}
