/*
 * Branch kinds, where UNDEFINED is 0, the value an unset field holds.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum CompanyBranchType
    {
        UNDEFINED,
        MAIN_BRANCH,
        BRANCH
    }
}
