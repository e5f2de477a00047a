/*
 * Exposes a settable action that redraws the implementer's layout.
 */
using System;

namespace Selfcare.Droid.Interfaces
{
    public interface IRefreshScreen
    {
        Action RefreshLayout { get; set; }
    }
}
