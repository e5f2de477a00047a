/*
 * Five states numbered 0 to 4, where Subscribed is the default value.
 */
namespace Selfcare.PCL
{
    public enum FiveGStatusEnum
    {
        Subscribed,
        NotSubscribed,
        NotCompatible,
        Pending,
        Unknown
    }
}
