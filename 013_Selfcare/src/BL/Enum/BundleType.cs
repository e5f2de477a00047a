/*
 * Bundle kinds LOCAL 0, ROAMING 1 and MAIN 2, stored as int.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum BundleType : int
    {
        LOCAL,
        ROAMING,
        MAIN
    }
}
