/*
 * Two outcomes: Commit is 0, the default, and Rollback is 1.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum Action
    {
        Commit,
        Rollback
    }
}
