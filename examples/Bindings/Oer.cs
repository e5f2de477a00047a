// Example for 006 (Bouncy Castle OER/ITS): get the IEEE 1609.2 Certificate definition and build it.
using System;
using Java.Interop;
using Org.Bouncycastle.Oer.Its.Template.Ieee1609dot2;

namespace Bindings.Examples
{
    public static class Oer
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/bouncycastle/oer/OERDefinition$Builder", "label", c => c.Instance);
            JvmStandIn.Answer("org/bouncycastle/oer/OERDefinition$Builder", "build", c => JvmStandIn.NewObject("org/bouncycastle/oer/Element"));
            JvmStandIn.Answer("org/bouncycastle/oer/Element", "getLabel", c => "Certificate");

            var definition = IEEE1609dot2.Certificate;
            var element = definition.Label("Certificate").Build();
            var label = element.Label;

            foreach (var call in JvmStandIn.Calls) Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"Came back: a {definition.GetType().Name} that built an {element.GetType().Name} labelled {label}");
        }
    }
}
