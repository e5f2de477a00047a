/*
 * Fixed bundle kinds: INTERNET is 0 and VOICE is 1.
 */
namespace Selfcare.PCL
{
    public enum FixedBundleType
    {
        INTERNET,
        VOICE
    }
}
