/*
 * Sparse explicit ids: the default 0 and any unlisted integer map to no name.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum PrepaidServiceClassId
    {
        UNKNOWN = -1,
        MOUSBAK = 1,
        MOUSBAK_INTERNATIONAL = 21,
        SHABABIAH = 19,
        SHABABIAH_CLASSIC = 20
    }
}
