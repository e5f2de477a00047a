/*
 * A single relation kind, Primary, which is also the default 0.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum SubscriptionRelationType
    {
        Primary
    }
}
