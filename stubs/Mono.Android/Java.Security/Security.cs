// Stand-in for the java.security, java.security.cert and java.security.spec types the bindings name (Mono.Android):
// peers of Java objects held by the recording JVM stand-in; the abstract certificate classes the bindings extend.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Security
{
    [Register("java/security/Key", "", "Java.Security.IKeyInvoker")]
    public partial interface IKey : Java.IO.ISerializable { }

    [Register("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
    public partial interface IPublicKey : IKey { }

    [Register("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
    public partial interface IPrivateKey : IKey { }

    [Register("java/security/Key", DoNotGenerateAcw = true)]
    internal partial class IKeyInvoker : Java.Lang.Object, IKey
    {
        public IKeyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/PublicKey", DoNotGenerateAcw = true)]
    internal partial class IPublicKeyInvoker : Java.Lang.Object, IPublicKey
    {
        public IPublicKeyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/PrivateKey", DoNotGenerateAcw = true)]
    internal partial class IPrivateKeyInvoker : Java.Lang.Object, IPrivateKey
    {
        public IPrivateKeyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/KeyPair", DoNotGenerateAcw = true)]
    public sealed partial class KeyPair : Java.Lang.Object, Java.IO.ISerializable
    {
        public KeyPair(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/KeyPairGenerator", DoNotGenerateAcw = true)]
    public partial class KeyPairGenerator : Java.Lang.Object
    {
        protected KeyPairGenerator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public partial class MessageDigest : Java.Lang.Object
    {
        protected MessageDigest(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/Provider", DoNotGenerateAcw = true)]
    public partial class Provider : Java.Lang.Object
    {
        protected Provider(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/Signature", DoNotGenerateAcw = true)]
    public partial class Signature : Java.Lang.Object
    {
        protected Signature(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Security.Cert
{
    [Register("java/security/cert/Certificate", DoNotGenerateAcw = true)]
    public abstract partial class Certificate : Java.Lang.Object, Java.IO.ISerializable
    {
        protected Certificate(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract byte[] GetEncoded();
        public abstract Java.Security.IPublicKey PublicKey { get; }
        public abstract void Verify(Java.Security.IPublicKey key);
        public abstract void Verify(Java.Security.IPublicKey key, string sigProvider);
        public abstract override string ToString();
    }

    [Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
    public abstract partial class X509Certificate : Certificate
    {
        protected X509Certificate(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/cert/CRL", DoNotGenerateAcw = true)]
    public abstract partial class CRL : Java.Lang.Object
    {
        protected CRL(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/cert/CertificateFactory", DoNotGenerateAcw = true)]
    public partial class CertificateFactory : Java.Lang.Object
    {
        protected CertificateFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/cert/CertificateFactorySpi", DoNotGenerateAcw = true)]
    public abstract partial class CertificateFactorySpi : Java.Lang.Object
    {
        protected CertificateFactorySpi(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract CRL EngineGenerateCRL(System.IO.Stream inStream);
        public abstract ICollection<CRL> EngineGenerateCRLs(System.IO.Stream inStream);
        public abstract Certificate EngineGenerateCertificate(System.IO.Stream inStream);
        public abstract ICollection<Certificate> EngineGenerateCertificates(System.IO.Stream inStream);
    }
}

namespace Java.Security.Spec
{
    [Register("java/security/spec/AlgorithmParameterSpec", "", "Java.Security.Spec.IAlgorithmParameterSpecInvoker")]
    public partial interface IAlgorithmParameterSpec : IJavaObject { }

    [Register("java/security/spec/AlgorithmParameterSpec", DoNotGenerateAcw = true)]
    internal partial class IAlgorithmParameterSpecInvoker : Java.Lang.Object, IAlgorithmParameterSpec
    {
        public IAlgorithmParameterSpecInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/spec/KeySpec", "", "Java.Security.Spec.IKeySpecInvoker")]
    public partial interface IKeySpec : IJavaObject { }

    [Register("java/security/spec/KeySpec", DoNotGenerateAcw = true)]
    internal partial class IKeySpecInvoker : Java.Lang.Object, IKeySpec
    {
        public IKeySpecInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/spec/ECParameterSpec", DoNotGenerateAcw = true)]
    public partial class ECParameterSpec : Java.Lang.Object, IAlgorithmParameterSpec
    {
        protected ECParameterSpec(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/security/spec/ECPoint", DoNotGenerateAcw = true)]
    public partial class ECPoint : Java.Lang.Object
    {
        protected ECPoint(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
