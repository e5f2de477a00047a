// Stand-in for Android.OS.Looper, Handler and SystemClock (Mono.Android): the UI thread's message loop. There is one
// loop (the main looper); whoever drains it (the host, a test) is the UI thread while it drains. Posted work, delayed
// work and awaited continuations of code running on it (through its SynchronizationContext) run there. Time is the
// loop's clock: real time plus whatever the host skipped ahead to run delayed work.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper();
        public static Looper MainLooper => main;
        public bool IsCurrentThread => System.Environment.CurrentManagedThreadId == threadId;

        readonly object gate = new object();
        readonly List<(long due, long seq, Action work)> queue = new List<(long, long, Action)>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        internal LooperSynchronizationContext Context { get; private set; }
        long seq, skipped;
        int threadId = -1, outstanding;

        Looper() { Context = new LooperSynchronizationContext(this); }

        internal long Now => clock.ElapsedMilliseconds + Interlocked.Read(ref skipped);

        internal void Enqueue(Action work, long delayMillis)
        {
            lock (gate) queue.Add((Now + Math.Max(0, delayMillis), seq++, work));
            signal.Set();
        }

        internal bool Remove(Action work)
        {
            lock (gate) return queue.RemoveAll(e => e.work == work) > 0;
        }

        internal void OperationStarted() => Interlocked.Increment(ref outstanding);
        internal void OperationCompleted() { Interlocked.Decrement(ref outstanding); signal.Set(); }

        /// <summary>Makes the calling thread the UI thread, installs the loop's SynchronizationContext on it, runs
        /// <paramref name="action"/> and then drains; returns the previous SynchronizationContext to the thread.</summary>
        internal void Run(Action action, TimeSpan delayHorizon, TimeSpan maxWait, TimeSpan quiet)
        {
            var previous = SynchronizationContext.Current;
            threadId = System.Environment.CurrentManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(Context);
            try
            {
                action?.Invoke();
                Drain(delayHorizon, maxWait, quiet);
            }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }

        void Drain(TimeSpan delayHorizon, TimeSpan maxWait, TimeSpan quiet)
        {
            long horizon = Now + (long)delayHorizon.TotalMilliseconds;
            var waited = Stopwatch.StartNew();
            while (true)
            {
                Action next = null;
                long nextDue = long.MaxValue;
                lock (gate)
                {
                    int best = -1;
                    for (int i = 0; i < queue.Count; i++)
                        if (best < 0 || queue[i].due < queue[best].due || queue[i].due == queue[best].due && queue[i].seq < queue[best].seq) best = i;
                    if (best >= 0)
                    {
                        if (queue[best].due <= Now) { next = queue[best].work; queue.RemoveAt(best); }
                        else nextDue = queue[best].due;
                    }
                }
                if (next != null)
                {
                    try { next(); }
                    catch (Exception e) { ExceptionDispatchInfo.Capture(e).Throw(); }
                    continue;
                }
                if (Volatile.Read(ref outstanding) > 0 && waited.Elapsed < maxWait)
                {
                    signal.WaitOne(nextDue == long.MaxValue ? 50 : (int)Math.Clamp(nextDue - Now, 1, 50));
                    continue;
                }
                if (nextDue != long.MaxValue && nextDue <= horizon)
                {
                    Interlocked.Add(ref skipped, Math.Max(0, nextDue - Now));
                    continue;
                }
                // Nothing due and nothing running here: give late answers from other threads a moment to post.
                if (signal.WaitOne(quiet)) continue;
                lock (gate) if (queue.Exists(e => e.due <= Now)) continue;
                return;
            }
        }

        /// <summary>Forgets queued work, and drops what the old context's awaited continuations post later (a new
        /// device run must not receive an earlier run's late answers).</summary>
        internal void Restart()
        {
            lock (gate) { queue.Clear(); Context.Dead = true; Context = new LooperSynchronizationContext(this); }
            Interlocked.Exchange(ref outstanding, 0);
        }

        /// <summary>Moves the loop's clock forward, so that delayed work falls due.</summary>
        internal void Skip(TimeSpan span) => Interlocked.Add(ref skipped, (long)span.TotalMilliseconds);
    }

    /// <summary>The SynchronizationContext of the UI thread: posts go to the main looper.</summary>
    internal sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;
        internal volatile bool Dead;
        public LooperSynchronizationContext(Looper looper) { this.looper = looper; }
        public override void Post(SendOrPostCallback d, object state) { if (!Dead) looper.Enqueue(() => d(state), 0); }
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Dead) return;
            if (looper.IsCurrentThread) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Exception error = null;
            looper.Enqueue(() => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, 0);
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
        public override void OperationStarted() { if (!Dead) looper.OperationStarted(); }
        public override void OperationCompleted() { if (!Dead) looper.OperationCompleted(); }
        public override SynchronizationContext CreateCopy() => this;
    }

    public partial class Handler : Java.Lang.Object
    {
        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { Looper = looper ?? Looper.MainLooper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Looper Looper { get; private set; }

        public bool Post(Action action) { Looper.Enqueue(action, 0); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Looper.Enqueue(action, delayMillis); return true; }
        public void RemoveCallbacks(Action action) => Looper.Remove(action);
    }

    /// <summary>Counts down on the UI loop: OnTick at the start and every interval, OnFinish at the end.</summary>
    public abstract partial class CountDownTimer : Java.Lang.Object
    {
        readonly long millisInFuture, interval;
        long stopAt;
        int generation;

        protected CountDownTimer(long millisInFuture, long countDownInterval) { this.millisInFuture = millisInFuture; interval = countDownInterval; }
        protected CountDownTimer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnTick(long millisUntilFinished);
        public abstract void OnFinish();

        public CountDownTimer Start()
        {
            int run = ++generation;
            stopAt = SystemClock.UptimeMillis() + millisInFuture;
            if (millisInFuture <= 0) { OnFinish(); return this; }
            var handler = new Handler(Looper.MainLooper);
            void Step()
            {
                if (run != generation) return;
                long left = stopAt - SystemClock.UptimeMillis();
                if (left <= 0) { OnFinish(); return; }
                OnTick(left);
                handler.PostDelayed(Step, Math.Min(left, interval));
            }
            handler.Post(Step);
            return this;
        }

        public void Cancel() => generation++;
    }

    public sealed partial class SystemClock : Java.Lang.Object
    {
        internal SystemClock() { }
        public static long UptimeMillis() => Looper.MainLooper.Now;
    }
}
