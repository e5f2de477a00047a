/*
 * Binds the Java class org/jmrtd/cert/CVCertificateBuilder for managed callers, and its one public
 * entry point is the static CreateCertificate. The static _members object holds the Java class
 * lookup, and every property here reads from it. CreateCertificate turns its nine arguments into
 * JNI values in a stack array and calls the Java static method by its full signature. It wraps the
 * returned reference as a CardVerifiableCertificate, then frees the temporary Java strings it
 * made.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;

namespace Org.Jmrtd.Cert {
    /// <summary>
    /// <para>Builder of Card Verifiable certificates.</para>
    /// </summary>
    /// <java-name>org/jmrtd/cert/CVCertificateBuilder</java-name>
    [global::Android.Runtime.Register ("org/jmrtd/cert/CVCertificateBuilder", DoNotGenerateAcw=true)]
    public class CVCertificateBuilder : global::Java.Lang.Object {
        /// <summary>
        /// Gives the JNI handle of the Java class found through _members, the same handle
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object reference, where transfer tells how ownership of that
        /// handle is taken over. It is protected, so callers reach the Java code through the static
        /// method below.
        /// </summary>
        protected CVCertificateBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// <para>Creates a card verifiable certificate.</para>
        /// </summary>
        /// <returns>
        ///   <para>card verifiable certificate </para>
        /// </returns>
        /// <java-name>createCertificate</java-name>
        [global::Android.Runtime.Register ("createCertificate", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCAuthorizationTemplate;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/jmrtd/cert/CardVerifiableCertificate;", "")]
        public static unsafe global::Org.Jmrtd.Cert.CardVerifiableCertificate CreateCertificate (global::Java.Security.IPublicKey publicKey, global::Java.Security.IPrivateKey signerKey, string algorithmName, global::Org.Jmrtd.Cert.CVCPrincipal caRef, global::Org.Jmrtd.Cert.CVCPrincipal holderRef, global::Org.Jmrtd.Cert.CVCAuthorizationTemplate authZTemplate, global::Java.Util.Date validFrom, global::Java.Util.Date validTo, string provider)
        {
            // Both strings become Java local references before the try block, so the finally block
            // can always delete them.
            IntPtr native_algorithmName = global::Android.Runtime.JNIEnv.NewString (algorithmName);
            IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
            try {
                // Nine slots, one per Java parameter, in the order of the JNI descriptor: slot 2
                // holds the algorithm name and slot 8 the provider.
                const int __this_count = 9;
                JniArgumentValue* __this_args = stackalloc JniArgumentValue [__this_count];
                // A null managed argument is passed as IntPtr.Zero, which the Java side receives
                // as null.
                __this_args [0] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                __this_args [1] = new JniArgumentValue ((signerKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signerKey).Handle);
                __this_args [2] = new JniArgumentValue (native_algorithmName);
                __this_args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
                __this_args [4] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
                __this_args [5] = new JniArgumentValue ((authZTemplate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authZTemplate).Handle);
                __this_args [6] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
                __this_args [7] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
                __this_args [8] = new JniArgumentValue (native_provider);
                // The method is found by name plus signature, so this string must match the Java
                // declaration exactly.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createCertificate.(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCAuthorizationTemplate;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/jmrtd/cert/CardVerifiableCertificate;", __this_args);
                // TransferLocalRef lets the returned wrapper take over the local reference, so it
                // is not freed here.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CardVerifiableCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether the call returns or throws, so the two string references are always
                // released.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithmName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
                // Keeps each managed wrapper reachable until the call finishes, because only its
                // raw handle was passed in the array.
                GC.KeepAlive (publicKey);
                GC.KeepAlive (signerKey);
                GC.KeepAlive (caRef);
                GC.KeepAlive (holderRef);
                GC.KeepAlive (authZTemplate);
                GC.KeepAlive (validFrom);
                GC.KeepAlive (validTo);
            }
        }
        /// <summary>
        /// Ties the Java class name to this managed type, and every lookup above goes through this
        /// object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cert/CVCertificateBuilder", typeof (global::Org.Jmrtd.Cert.CVCertificateBuilder));
    }
}
