// Example for 005 (the marketing SDK): record an event with its properties and a charged event through the SDK's
// entry class, on the JVM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Evvador.Android.Sdk;
using Java.Interop;

namespace Bindings.Examples
{
    public static class EvvadorSdk
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // The Java side: getDefaultInstance() hands back the app's SDK instance.
            JvmStandIn.Answer("com/evvador/android/sdk/EvvaDorAPI", "getDefaultInstance", c => JvmStandIn.NewObject("com/evvador/android/sdk/EvvaDorAPI"));

            var api = EvvaDorAPI.GetDefaultInstance(new Application());
            api.PushEvent("Recharge_View", new Dictionary<string, Java.Lang.Object>
            {
                ["Status"] = new Java.Lang.String("Success"),
                ["Amount"] = new Java.Lang.Double(5.5),
            });
            api.PushChargedEvent(
                new Dictionary<string, Java.Lang.Object> { ["Amount"] = new Java.Lang.Double(5.5), ["Payment Mode"] = new Java.Lang.String("Card") },
                new List<IDictionary<string, Java.Lang.Object>> { new Dictionary<string, Java.Lang.Object> { ["Item"] = new Java.Lang.String("Recharge") } });

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine($"Java was asked: {call.ClassName}.{call.MemberName}{call.Signature}({string.Join(", ", call.Arguments.Select(Show))})");
            Console.WriteLine($"Came back: the instance as a {api.GetType().FullName}");
        }

        // A recorded argument: Java maps and lists hold the marshalled managed values.
        static string Show(object v) => v switch
        {
            IDictionary d => "{" + string.Join(", ", d.Keys.Cast<object>().Select(k => $"{k}={Show(d[k])}")) + "}",
            IList l => "[" + string.Join(", ", l.Cast<object>().Select(Show)) + "]",
            string s => "\"" + s + "\"",
            _ => v?.ToString() ?? "null",
        };
    }
}
