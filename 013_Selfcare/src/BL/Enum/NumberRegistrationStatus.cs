/*
 * Registration filters numbered 0 to 4, where REGISTERED is the default value 0.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum NumberRegistrationStatus
    {
        REGISTERED,
        UNREGISTERED,
        ALL,
        PENDING,
        UNREGISTERED_WITHOUT_PENDING
    }
}
