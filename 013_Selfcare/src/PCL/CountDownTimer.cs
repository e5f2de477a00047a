using System;

namespace Selfcare.PCL
{
    /// <summary>
    /// Counts CurrentTime down from its start value by Interval (one second unless set) while
    /// running: IntervalPassed is raised at every step and ReachedZero once, when the time is up,
    /// after which the timer stops. Reset puts the start value back.
    /// </summary>
    public class CountDownTimer : ICountDownTimer
    {
        private readonly TimeSpan startTime;
        private System.Threading.Timer timer;
        private readonly object gate = new object();

        public CountDownTimer(TimeSpan startTime)
        {
            this.startTime = startTime;
            CurrentTime = startTime;
            Interval = TimeSpan.FromSeconds(1);
            IsTimerStopped = true;
        }

        public TimeSpan Interval { get; set; }

        public bool IsTimerStopped { get; private set; }

        public bool IsTimerRunning => !IsTimerStopped;

        public TimeSpan CurrentTime { get; set; }

        public event EventHandler IntervalPassed;

        public event EventHandler ReachedZero;

        public void Start()
        {
            lock (gate)
            {
                if (IsTimerRunning || CurrentTime <= TimeSpan.Zero)
                    return;
                IsTimerStopped = false;
                timer = new System.Threading.Timer(_ => Tick(), null, Interval, Interval);
            }
        }

        public void Stop()
        {
            lock (gate)
            {
                IsTimerStopped = true;
                timer?.Dispose();
                timer = null;
            }
        }

        public void Reset()
        {
            Stop();
            CurrentTime = startTime;
        }

        /// <summary>
        /// One step of the countdown; the timer calls it every Interval.
        /// </summary>
        public void Tick()
        {
            bool reachedZero;
            lock (gate)
            {
                if (IsTimerStopped)
                    return;
                CurrentTime = CurrentTime > Interval ? CurrentTime - Interval : TimeSpan.Zero;
                reachedZero = CurrentTime == TimeSpan.Zero;
            }
            IntervalPassed?.Invoke(this, EventArgs.Empty);
            if (reachedZero)
            {
                Stop();
                ReachedZero?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
