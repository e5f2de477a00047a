/*
 * A timer contract with a settable Interval and CurrentTime, running and stopped flags, Start,
 * Stop and Reset, and an IntervalPassed event.
 */
using System;

namespace Selfcare.PCL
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
