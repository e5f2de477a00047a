/*
 * BUSINESS and RESIDENTIAL both equal 1, so they cannot be told apart; GUEST is 8 here but 4 in
 * UserType.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum SegmentationUserType
    {
        UNDEFINED = 0,
        BUSINESS = 1,
        NONE = 16,
        GUEST = 8,
        RESIDENTIAL = 1,
        ENTERPRISE = 2,
        TELCO_ADMIN = 4,
        DATA_TELCO_ADMIN = 64,
        VOICE_TELCO_ADMIN = 32,
        ENTERPRISE_FIXED = 128,
        DIGITAL = 129
    }
}
