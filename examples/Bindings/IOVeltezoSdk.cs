// Example for 003 (the document and face SDK): build the Intent that starts an enrollment (document scan and face
// check) for a session token, on the JVM stand-in.
using System;
using Android.App;
using IO.Veltezo.Sdk.Core;
using Java.Interop;

namespace Bindings.Examples
{
    public static class IOVeltezoSdk
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // The Java side: each setter returns its builder, build() hands back the flow's Intent.
            const string enrollment = "io/veltezo/sdk/core/VeltezoBuilder$Enrollment";
            JvmStandIn.Answer(enrollment, "setToken", c => c.Instance);
            JvmStandIn.Answer(enrollment, "setNonce", c => c.Instance);
            JvmStandIn.Answer(enrollment, "enableFacialRecognition", c => c.Instance);
            JvmStandIn.Answer(enrollment, "build", c => JvmStandIn.NewObject("android/content/Intent"));

            var intent = new VeltezoBuilder.Enrollment()
                .SetToken("session-token-123")
                .SetNonce("nonce-42")
                .EnableFacialRecognition()
                .Build(new Application());

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"Came back: the {intent.GetType().FullName} that starts the enrollment");
        }
    }
}
