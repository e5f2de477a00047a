/*
 * Extends IPclTimer with one extra event, ReachedZero, for countdown use.
 */
using System;

namespace Selfcare.PCL.Utils.Timer
{
    public interface ICountDownTimer : IPclTimer
    {
        event EventHandler ReachedZero;
    }
}
