// Example for 001 (EJBCA cert-cvc): parse a card-verifiable certificate's bytes and read its holder.
using System;
using Java.Interop;
using Org.Ejbca.Cvc;

namespace Bindings.Examples
{
    public static class Cvc
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // The Java side: the parser finds a certificate whose body names holder SE/TEST/00001.
            JvmStandIn.Answer("org/ejbca/cvc/CertificateParser", "parseCVCObject", c => JvmStandIn.NewObject("org/ejbca/cvc/CVCertificate"));
            JvmStandIn.Answer("org/ejbca/cvc/CVCertificate", "getCertificateBody", c => JvmStandIn.NewObject("org/ejbca/cvc/CVCertificateBody"));
            JvmStandIn.Answer("org/ejbca/cvc/CVCertificateBody", "getHolderReference", c => JvmStandIn.NewObject("org/ejbca/cvc/HolderReferenceField"));
            JvmStandIn.Answer("org/ejbca/cvc/HolderReferenceField", "getConcatenated", c => "SETEST00001");

            byte[] der = { 0x7F, 0x21, 0x81, 0x00 };
            var parsed = CertificateParser.ParseCVCObject(der);
            var holder = ((CVCertificate)parsed).CertificateBody.HolderReference.Concatenated;

            foreach (var call in JvmStandIn.Calls) Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"Came back: a {parsed.GetType().Name} whose holder is {holder}");
        }
    }
}
