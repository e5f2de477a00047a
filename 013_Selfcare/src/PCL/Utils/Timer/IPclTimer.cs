/*
 * Timer contract that uses only TimeSpan and EventHandler from System, so shared code can start,
 * stop, reset and observe a timer without a platform timer type.
 */
using System;

namespace Selfcare.PCL.Utils.Timer
{
    public interface IPclTimer
    {
        TimeSpan Interval { get; set; }

        bool IsTimerStopped { get; }

        bool IsTimerRunning { get; }

        TimeSpan CurrentTime { get; set; }

        void Start();

        void Stop();

        void Reset();

        event EventHandler IntervalPassed;
    }
}
