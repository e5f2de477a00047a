/*
 * Declares a read-only SubscriptionType value exposed by implementing plan-details types.
 */
using Selfcare.BL.Enum;

namespace Selfcare.BL.App
{
    public interface IPlanDetailsInfo
    {
        SubscriptionType SubscriptionType { get; }
    }
}
