/*
 * Numbering starts at 1, so Both is 3 and the default 0 has no name.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum BonanzaPlanType
    {
        PrePaid = 1,
        PostPaid,
        Both
    }
}
