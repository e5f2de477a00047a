// Stand-in for the javax.crypto and javax.security.auth.x500 types the bindings name (Mono.Android): peers of Java
// objects held by the recording JVM stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Javax.Crypto
{
    [Register("javax/crypto/SecretKey", "", "Javax.Crypto.ISecretKeyInvoker")]
    public partial interface ISecretKey : Java.Security.IKey { }

    [Register("javax/crypto/SecretKey", DoNotGenerateAcw = true)]
    internal partial class ISecretKeyInvoker : Java.Lang.Object, ISecretKey
    {
        public ISecretKeyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("javax/crypto/Cipher", DoNotGenerateAcw = true)]
    public partial class Cipher : Java.Lang.Object
    {
        protected Cipher(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("javax/crypto/KeyAgreement", DoNotGenerateAcw = true)]
    public partial class KeyAgreement : Java.Lang.Object
    {
        protected KeyAgreement(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("javax/crypto/Mac", DoNotGenerateAcw = true)]
    public partial class Mac : Java.Lang.Object
    {
        protected Mac(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Crypto.Spec
{
    [Register("javax/crypto/spec/DHParameterSpec", DoNotGenerateAcw = true)]
    public partial class DHParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec
    {
        protected DHParameterSpec(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Security.Auth.X500
{
    [Register("javax/security/auth/x500/X500Principal", DoNotGenerateAcw = true)]
    public sealed partial class X500Principal : Java.Lang.Object, Java.IO.ISerializable
    {
        public X500Principal(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
