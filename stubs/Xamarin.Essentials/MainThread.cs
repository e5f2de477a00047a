// Replacement for Xamarin.Essentials.MainThread (Xamarin.Essentials 1.8.1): the main thread is the platform stand-in's UI loop (Android.OS.Looper.MainLooper).
using System;
using Android.OS;

namespace Xamarin.Essentials
{
    public static partial class MainThread
    {
        public static bool IsMainThread => Looper.MainLooper.IsCurrentThread;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread) action();
            else new Handler(Looper.MainLooper).Post(action);
        }
    }
}
