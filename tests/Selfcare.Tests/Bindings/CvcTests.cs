using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Org.Ejbca.Cvc;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    public class CvcTests
    {
        [Fact]
        public void ParseCertificate_sends_the_bytes_to_the_parser_and_wraps_the_certificate()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/ejbca/cvc/CertificateParser", "parseCertificate.([B)Lorg/ejbca/cvc/CVCertificate;",
                c => JvmStandIn.NewObject("org/ejbca/cvc/CVCertificate"));
            var der = new byte[] { 0x7F, 0x21, 0x82, 0x01 };

            var cert = CertificateParser.ParseCertificate(der);

            var call = Assert.Single(JvmStandIn.Calls);
            Assert.Equal(("static", "org/ejbca/cvc/CertificateParser", "parseCertificate", "([B)Lorg/ejbca/cvc/CVCertificate;"),
                (call.Kind, call.ClassName, call.MemberName, call.Signature));
            Assert.Equal(der, call.Arguments[0]);
            Assert.IsType<CVCertificate>(cert);
        }

        // The Java class of the parsed object picks the managed peer; a class with no binding gets CVCObject's invoker.
        [Theory]
        [InlineData("org/ejbca/cvc/CVCertificate", "CVCertificate")]
        [InlineData("org/ejbca/cvc/CVCAuthenticatedRequest", "CVCAuthenticatedRequest")]
        [InlineData("org/ejbca/cvc/HolderReferenceField", "HolderReferenceField")]
        [InlineData("org/ejbca/cvc/PublicKeyEC", "CVCObjectInvoker")]
        public void ParseCVCObject_gives_the_peer_of_the_parsed_class(string javaClass, string managedType)
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/ejbca/cvc/CertificateParser", "parseCVCObject", c => JvmStandIn.NewObject(javaClass));

            CVCObject parsed = CertificateParser.ParseCVCObject(new byte[] { 0x5F, 0x20 });

            Assert.Equal(managedType, parsed.GetType().Name);
        }

        [Fact]
        public void CreateRequest_passes_the_key_pair_algorithm_and_references()
        {
            JvmStandIn.Reset();
            var keyPair = Java.Lang.Object.GetObject<KeyPair>(JvmStandIn.NewObject("java/security/KeyPair"), JniHandleOwnership.DoNotTransfer);
            var caRef = new CAReferenceField("SE", "CVCA", "00001");
            var holderRef = new HolderReferenceField("SE", "IS", "00002");
            JvmStandIn.Answer("org/ejbca/cvc/CertificateGenerator", "createRequest", c => JvmStandIn.NewObject("org/ejbca/cvc/CVCertificate"));

            var request = CertificateGenerator.CreateRequest(keyPair, "SHA256WITHECDSA", caRef, holderRef);

            var calls = JvmStandIn.Calls;
            Assert.Equal(("new", "org/ejbca/cvc/CAReferenceField", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"),
                (calls[0].Kind, calls[0].ClassName, calls[0].Signature));
            Assert.Equal(new object[] { "SE", "CVCA", "00001" }, calls[0].Arguments);
            Assert.Equal("createRequest", calls[2].MemberName);
            Assert.Equal("(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;)Lorg/ejbca/cvc/CVCertificate;", calls[2].Signature);
            Assert.Equal(new object[] { keyPair, "SHA256WITHECDSA", caRef, holderRef }, calls[2].Arguments);
            Assert.IsType<CVCertificate>(request);
        }
    }
}
