/*
 * Thirteen subscription kinds numbered 0 to 12, where UNKNOWN (0) and UNDEFINED (5) are distinct
 * values.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum SubscriptionType
    {
        UNKNOWN,
        ALL,
        POSTPAID,
        PREPAID,
        PREPAID_DIGITAL,
        UNDEFINED,
        POSTPAID_DIGITAL,
        BusinessPackages,
        Prime,
        PRE_TO_POST,
        LTE,
        WholesalePre,
        WholesalePost
    }
}
