using Android.Runtime;
using Java.Interop;
using Net.SF.Scuba.Data;
using Net.SF.Scuba.Smartcards;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    public class ScubaTests
    {
        sealed class Listener : Java.Lang.Object, IAPDUListener
        {
            public APDUEvent Last;
            public void ExchangedAPDU(APDUEvent evt) => Last = evt;
        }

        [Fact]
        public void A_command_built_here_is_wrapped_by_the_Java_wrapper()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("net/sf/scuba/smartcards/APDUWrapper", "wrap", c => JvmStandIn.NewObject("net/sf/scuba/smartcards/CommandAPDU"));
            var wrapper = Java.Lang.Object.GetObject<IAPDUWrapper>(JvmStandIn.NewObject("net/sf/scuba/smartcards/APDUWrapper"), JniHandleOwnership.DoNotTransfer);

            var select = new CommandAPDU(0x00, 0xA4, 0x02, 0x0C, new byte[] { 0x01, 0x1E });
            var wrapped = wrapper.Wrap(select);

            var calls = JvmStandIn.Calls;
            Assert.Equal(("new", "net/sf/scuba/smartcards/CommandAPDU", "(IIII[B)V"), (calls[0].Kind, calls[0].ClassName, calls[0].Signature));
            Assert.Equal(new object[] { 0, 0xA4, 2, 0x0C, new byte[] { 0x01, 0x1E } }, calls[0].Arguments);
            Assert.Equal(("net/sf/scuba/smartcards/APDUWrapper", "wrap", "(Lnet/sf/scuba/smartcards/CommandAPDU;)Lnet/sf/scuba/smartcards/CommandAPDU;"),
                (calls[1].ClassName, calls[1].MemberName, calls[1].Signature));
            Assert.Same(select, calls[1].Arguments[0]);
            Assert.IsType<CommandAPDU>(wrapped);
            Assert.NotSame(select, wrapped);
        }

        [Fact]
        public void Java_hands_each_exchanged_APDU_to_a_managed_listener()
        {
            JvmStandIn.Reset();
            var listener = new Listener();
            var evt = JvmStandIn.NewObject("net/sf/scuba/smartcards/APDUEvent");

            JvmStandIn.CallBack(listener, "exchangedAPDU", "(Lnet/sf/scuba/smartcards/APDUEvent;)V", evt);

            Assert.Equal(evt, listener.Last.Handle);
        }

        [Fact]
        public void Test_countries_come_back_as_peers_with_their_own_codes()
        {
            JvmStandIn.Reset();
            var ut = JvmStandIn.NewObject("net/sf/scuba/data/TestCountry");
            var bp = JvmStandIn.NewObject("net/sf/scuba/data/TestCountry");
            JvmStandIn.Answer("net/sf/scuba/data/TestCountry", "values", c => new[] { ut, bp });
            JvmStandIn.Answer("net/sf/scuba/data/TestCountry", "toAlpha3Code", c => c.Handle == ut ? "UTO" : "BPN");

            var values = TestCountry.Values();

            Assert.Equal(new[] { "UTO", "BPN" }, new[] { values[0].ToAlpha3Code(), values[1].ToAlpha3Code() });
            Assert.Equal(("static", "values", "()[Lnet/sf/scuba/data/TestCountry;"), (JvmStandIn.Calls[0].Kind, JvmStandIn.Calls[0].MemberName, JvmStandIn.Calls[0].Signature));
        }
    }
}
