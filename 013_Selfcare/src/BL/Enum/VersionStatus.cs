/*
 * Version check results numbered 0 to 3, where BLOCKED is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum VersionStatus
    {
        BLOCKED,
        NEED_UPDATE,
        UPDATED,
        MANDATORY
    }
}
