using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Evvador.Android.Sdk;
using Java.Interop;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    // 005's job: record an event with its properties through the SDK's entry class.
    public class EvvadorSdkTests
    {
        [Fact]
        public void An_event_with_properties_reaches_java_on_the_default_instance()
        {
            JvmStandIn.Reset();
            const string api = "com/evvador/android/sdk/EvvaDorAPI";
            var instance = JvmStandIn.NewObject(api);
            JvmStandIn.Answer(api, "getDefaultInstance", c => instance);

            var sdk = EvvaDorAPI.GetDefaultInstance(new Application());
            sdk.PushEvent("Login_View", new Dictionary<string, Java.Lang.Object>
            {
                ["Status"] = new Java.Lang.String("Success"),
                ["Count"] = new Java.Lang.Integer(2),
            });

            Assert.IsType<EvvaDorAPI>(sdk);
            Assert.Equal(instance, sdk.Handle);
            var push = JvmStandIn.Calls.Last();
            Assert.Equal(("call", api, "pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V", instance),
                (push.Kind, push.ClassName, push.MemberName, push.Signature, push.Handle));
            Assert.Equal("Login_View", push.Arguments[0]);
            var properties = (IDictionary)push.Arguments[1];
            Assert.Equal(new[] { "Count=2", "Status=Success" },
                properties.Keys.Cast<object>().Select(k => $"{k}={properties[k]}").OrderBy(s => s));
        }
    }
}
