using Android.Runtime;
using Java.Interop;
using Org.Bouncycastle.Oer;
using Org.Bouncycastle.Oer.Its.Template.Ieee1609dot2;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    public class OerTests
    {
        sealed class Supplier : Java.Lang.Object, IElementSupplier
        {
            public Element Build() => GetObject<Element>(JvmStandIn.NewObject("org/bouncycastle/oer/Element"), JniHandleOwnership.DoNotTransfer);
        }

        [Fact]
        public void Certificate_definition_is_read_from_the_template_and_builds_an_element()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/bouncycastle/oer/OERDefinition$Builder", "build.()Lorg/bouncycastle/oer/Element;",
                c => JvmStandIn.NewObject("org/bouncycastle/oer/Element"));

            var definition = IEEE1609dot2.Certificate;
            var element = definition.Build();

            var calls = JvmStandIn.Calls;
            Assert.Equal(("getstatic", "org/bouncycastle/oer/its/template/ieee1609dot2/IEEE1609dot2", "Certificate", "Lorg/bouncycastle/oer/OERDefinition$Builder;"),
                (calls[0].Kind, calls[0].ClassName, calls[0].MemberName, calls[0].Signature));
            Assert.Equal(("org/bouncycastle/oer/OERDefinition$Builder", "build", "()Lorg/bouncycastle/oer/Element;"),
                (calls[1].ClassName, calls[1].MemberName, calls[1].Signature));
            Assert.Same(definition, calls[1].Instance);
            Assert.IsType<Element>(element);
        }

        [Fact]
        public void Deferred_hands_Java_a_managed_supplier_that_Java_can_build_through()
        {
            JvmStandIn.Reset();
            var supplier = new Supplier();

            OERDefinition.Deferred(supplier);
            var built = JvmStandIn.CallBack(supplier, "build", "()Lorg/bouncycastle/oer/Element;");

            var call = Assert.Single(JvmStandIn.Calls);
            Assert.Equal(("deferred", "(Lorg/bouncycastle/oer/ElementSupplier;)Lorg/bouncycastle/oer/OERDefinition$Builder;"), (call.MemberName, call.Signature));
            Assert.Same(supplier, call.Arguments[0]);
            Assert.IsType<Element>(built);
        }
    }
}
