// Example for 010 (SCUBA smart cards): build a SELECT command APDU and wrap it for secure messaging.
using System;
using Android.Runtime;
using Java.Interop;
using Net.SF.Scuba.Smartcards;

namespace Bindings.Examples
{
    public static class Scuba
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // The Java side: a secure-messaging wrapper that returns the protected command.
            JvmStandIn.Answer("net/sf/scuba/smartcards/APDUWrapper", "wrap", c => JvmStandIn.NewObject("net/sf/scuba/smartcards/CommandAPDU"));
            JvmStandIn.Answer("net/sf/scuba/smartcards/CommandAPDU", "getBytes", c => new byte[] { 0x0C, 0xA4, 0x02, 0x0C, 0x15, 0x87 });

            var select = new CommandAPDU(0x00, 0xA4, 0x02, 0x0C, new byte[] { 0x01, 0x1E });
            var wrapper = Java.Lang.Object.GetObject<IAPDUWrapper>(JvmStandIn.NewObject("net/sf/scuba/smartcards/APDUWrapper"), JniHandleOwnership.DoNotTransfer);
            var wrapped = wrapper.Wrap(select);
            var bytes = wrapped.GetBytes();

            foreach (var call in JvmStandIn.Calls) Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"Came back: a {wrapped.GetType().Name} of bytes {BitConverter.ToString(bytes)}");
        }
    }
}
