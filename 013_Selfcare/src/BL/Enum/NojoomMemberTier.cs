/*
 * Five tiers numbered 0 to 4 in declared order, where None is the default.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum NojoomMemberTier
    {
        None,
        Blue,
        Silver,
        Gold,
        Platinum
    }
}
