/*
 * Seven operating system kinds, from UNDEFINED at 0 to ANDROID at 6.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum OSType
    {
        UNDEFINED,
        IOS,
        OSX,
        WINDOWS,
        WINDOWS_PHONE,
        UNIX,
        ANDROID
    }
}
