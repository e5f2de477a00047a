/*
 * A timer contract that extends IPclTimer with a ReachedZero event.
 */
using System;

namespace Selfcare.PCL
{
    public interface ICountDownTimer : IPclTimer
    {
        event EventHandler ReachedZero;
    }
}
