using System;
using Selfcare.PCL;
using Xunit;

namespace Selfcare.Tests.Managers013
{
    // The OTP screens count the resend delay down with this timer and enable resend at zero.
    public class CountDownTimerTests
    {
        [Fact]
        public void Counts_down_to_zero_once_and_stops_then_resets()
        {
            var timer = new CountDownTimer(TimeSpan.FromSeconds(2)) { Interval = TimeSpan.FromHours(1) };
            int ticks = 0, zeros = 0;
            timer.IntervalPassed += (s, e) => ticks++;
            timer.ReachedZero += (s, e) => zeros++;
            timer.Start();

            timer.CurrentTime = TimeSpan.FromHours(2);
            timer.Tick();
            timer.Tick();
            timer.Tick();

            Assert.Equal(2, ticks);
            Assert.Equal(1, zeros);
            Assert.True(timer.IsTimerStopped);
            timer.Reset();
            Assert.Equal(TimeSpan.FromSeconds(2), timer.CurrentTime);
        }
    }
}
