/*
 * Four cache modes, where NeverCache is 0 and is therefore the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum CacheStrategy
    {
        NeverCache,
        ExpirationTimestamp,
        Static,
        Session
    }
}
