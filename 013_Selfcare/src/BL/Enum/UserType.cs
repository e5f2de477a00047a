/*
 * User kinds from RESIDENTIAL at 1 to B_2_B_DIGITAL at 10, so the default 0 is unnamed.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum UserType
    {
        RESIDENTIAL = 1,
        ENTERPRISE,
        TELCO_ADMIN,
        GUEST,
        NONE,
        VOICE_TELCO_ADMIN,
        DATA_TELCO_ADMIN,
        ENTERPRISE_FIXED,
        DIGITAL,
        B_2_B_DIGITAL
    }
}
