// Stand-in for the device: starts the operator's backend stand-in and the app as Android's launcher does, then runs
// typed commands (one a line, from the keyboard or a piped file) on the app's UI loop.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using Android.App;
using Selfcare.DAL.Brokerage.Base;
using SelfcareBackend;

namespace AndroidHost
{
    public static class Program
    {
        const string Commands = "screen, tap <id> [n], longtap <id> [n], refresh <id>, type <id> <text>, select <id> <index> (<id> may be outer/inner), back, start <ActivityClass>, quit";

        /// <summary>The app's package: the assembly that holds its screens and manifest attributes.</summary>
        static Assembly App => typeof(Selfcare.Droid.Resource).Assembly;

        public static int Main(string[] args)
        {
            using var backend = Backend.Start();
            backend.Log = Console.Out;
            DeviceHost.LogEcho = Console.Out;
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.Url);
            Console.WriteLine($"Backend stand-in at {backend.Url}; commands: {Commands}");
            Launch(Console.Out);
            Run(Console.In, Console.Out);
            return 0;
        }

        /// <summary>Creates the [Application] class and starts the MainLauncher activity, and shows the first screen.</summary>
        public static void Launch(TextWriter output)
        {
            if (!App.GetTypes().Any(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true))
            {
                output.WriteLine("The app has no launcher activity yet; `start <ActivityClass>` opens a screen.");
                return;
            }
            if (Guard(output, () => DeviceHost.Launch(App))) output.Write(DeviceHost.Describe());
        }

        /// <summary>Runs the commands of <paramref name="input"/> until quit or its end. As on a phone, the UI loop goes on
        /// while the user reads the screen: what the app posts between two commands (a poll's answer) runs then.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            var lines = new BlockingCollection<string>();
            new Thread(() => { for (string line; (line = input.ReadLine()) != null;) lines.Add(line); lines.CompleteAdding(); }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                if (!lines.TryTake(out var line, 100)) Guard(output, DeviceHost.RunUntilIdle);
                else if (!Execute(line.Trim(), output)) return;
            }
        }

        /// <summary>Runs one command and lets the app's posted work and awaited tasks finish; false on quit.</summary>
        public static bool Execute(string line, TextWriter output)
        {
            var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            int index = 0;
            switch (words.FirstOrDefault())
            {
                case null: break;
                case "quit": return false;
                case "screen" when words.Length == 1: output.Write(DeviceHost.Describe()); break;
                case "back" when words.Length == 1: Guard(output, DeviceHost.Back); break;
                case "tap" when words.Length == 2: OnView(words[1], output, DeviceHost.Tap); break;
                case "tap" when words.Length == 3 && int.TryParse(words[2], out index): OnView(words[1], output, DeviceHost.Tap, index); break;
                case "longtap" when words.Length == 2: LongTap(words[1], 0, output); break;
                case "longtap" when words.Length == 3 && int.TryParse(words[2], out index): LongTap(words[1], index, output); break;
                case "refresh" when words.Length == 2: OnView(words[1], output, Refresh); break;
                case "type" when words.Length >= 2: OnView(words[1], output, v => DeviceHost.TypeText(v, words.Length == 3 ? words[2] : "")); break;
                case "select" when words.Length == 3 && int.TryParse(words[2], out index): OnView(words[1], output, v => DeviceHost.Select(v, index)); break;
                case "start" when words.Length == 2:
                    var activity = ActivityClass(words[1]);
                    if (activity == null) output.WriteLine($"no activity class {words[1]} in the app");
                    else if (Guard(output, () => DeviceHost.Start(activity))) output.Write(DeviceHost.Describe());
                    break;
                default: output.WriteLine($"unknown command: {line} (commands: {Commands})"); break;
            }
            return true;
        }

        static void OnView(string idName, TextWriter output, Action<Android.Views.View> input, int nth = 0)
        {
            // "outer/inner" names the view inner inside the view outer (a field's input in a form of like fields).
            var names = idName.Split('/');
            int id = DeviceHost.Application.Resources.GetIdentifier(names[0], "id", null);
            Android.Views.View view = null;
            try { if (id != 0) view = DeviceHost.FindView(id, nth); }
            catch (ArgumentException) { }
            if (view != null && names.Length == 2) view = view.FindViewById(DeviceHost.Application.Resources.GetIdentifier(names[1], "id", null));
            if (view?.IsShown != true) output.WriteLine($"no view with id {idName} on the screen");
            else Guard(output, () => input(view));
        }

        /// <summary>A long tap on the nth (from 0) of the shown views with that id. A view that takes no long tap, nor any view
        /// above it, stands for the views inside it that do: on a bar, the nth of its tabs.</summary>
        static void LongTap(string idName, int nth, TextWriter output)
        {
            int id = DeviceHost.Application.Resources.GetIdentifier(idName, "id", null);
            var targets = new List<Android.Views.View>();
            for (int k = 0; id != 0; k++)
            {
                Android.Views.View view;
                try { view = DeviceHost.FindView(id, k); }
                catch (ArgumentException) { break; }
                targets.AddRange(TakesLongTap(view) ? new[] { view } : LongTappableInside(view));
            }
            if (nth >= targets.Count) output.WriteLine($"no view {nth} with id {idName} that takes a long tap on the screen");
            else Guard(output, () => DeviceHost.LongTap(targets[nth]));
        }

        static bool TakesLongTap(Android.Views.View view) => view != null && (view.LongClickable || TakesLongTap(view.Parent as Android.Views.View));

        static IEnumerable<Android.Views.View> LongTappableInside(Android.Views.View view) => view is Android.Views.ViewGroup group
            ? Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).Where(child => child.IsShown).SelectMany(child => child.LongClickable ? new[] { child } : LongTappableInside(child))
            : Enumerable.Empty<Android.Views.View>();

        /// <summary>A pull to refresh on the swipe refresh layout with that id (or the one around that view).</summary>
        static void Refresh(Android.Views.View view)
        {
            for (var v = view; v != null; v = v.Parent as Android.Views.View)
                if (v is AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout layout) { DeviceHost.PullToRefresh(layout); return; }
            throw new ArgumentException(view + " is in no swipe refresh layout");
        }

        /// <summary>An activity class of the app (or of any loaded assembly on the platform), by name or full name.</summary>
        static Type ActivityClass(string name) => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
            {
                try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
            })
            .FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && (t.Name == name || t.FullName == name));

        /// <summary>Runs input on the app; what the app throws is reported in one line and the device goes on.</summary>
        static bool Guard(TextWriter output, Action action)
        {
            try { action(); return true; }
            catch (Exception e)
            {
                if (e is TargetInvocationException { InnerException: not null } t) e = t.InnerException;
                output.WriteLine($"the app failed: {e.GetType().Name}: {e.Message}");
                return false;
            }
        }
    }
}
