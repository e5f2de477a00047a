/*
 * Gives managed code three static Java lookups that convert algorithm names and OID fields, plus a
 * public constructor, by forwarding each call through JNI to the Java class registered below. Each
 * member names its Java method by a name-and-signature string and resolves it through the shared
 * _members table. Each string argument becomes a Java local reference, and a finally block deletes
 * it. Each result's local reference is handed to the code that turns it into a managed string or
 * wrapper. No other managed state is kept.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Org.Ejbca.Cvc
{
    [global::Android.Runtime.RegisterAttribute("org/ejbca/cvc/AlgorithmUtil", DoNotGenerateAcw=true)]
    public class AlgorithmUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup table for the Java class and its members, keyed by the __id strings below.
        /// Each __id must match the Java method name and JNI signature exactly, or the lookup fails
        /// only when that member is called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AlgorithmUtil", typeof (AlgorithmUtil));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer tells the wrapper whether it takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected AlgorithmUtil(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe AlgorithmUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero Handle means a Java instance is already bound to this wrapper, so creating
            // another here would leave it unowned.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Creation takes three steps in this order. StartCreateInstance builds the Java object
            // with the no-argument constructor. SetHandle binds it and takes over the local
            // reference. FinishCreateInstance completes setup once the handle is set.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [global::Android.Runtime.RegisterAttribute("convertAlgorithmNameToCVC", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ConvertAlgorithmNameToCVC (string? algorithmName)
        {
            const string __id = "convertAlgorithmNameToCVC.(Ljava/lang/String;)Ljava/lang/String;";

            // This local reference is owned here; the finally block deletes it even if the Java
            // call throws.
            IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_algorithmName);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef lets GetString release the returned reference after copying its
                // text into a managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_algorithmName);
            }
        }

        [global::Android.Runtime.RegisterAttribute("getAlgorithmName", "(Lorg/ejbca/cvc/OIDField;)Ljava/lang/String;", "")]
        public static unsafe string? GetAlgorithmName (OIDField? oid)
        {
            const string __id = "getAlgorithmName.(Lorg/ejbca/cvc/OIDField;)Ljava/lang/String;";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null oid is passed to Java as a null reference (IntPtr.Zero) rather than being
                // rejected here.
                __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed oid wrapper reachable until the Java call returns, so its
                // handle is not collected during the call.
                GC.KeepAlive (oid);
            }
        }

        [global::Android.Runtime.RegisterAttribute("getOIDField", "(Ljava/lang/String;)Lorg/ejbca/cvc/OIDField;", "")]
        public static unsafe OIDField? GetOIDField (string algorithmName)
        {
            const string __id = "getOIDField.(Ljava/lang/String;)Lorg/ejbca/cvc/OIDField;";

            IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_algorithmName);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is a Java object, not a string, so it is wrapped as OIDField instead
                // of being copied. The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<OIDField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_algorithmName);
            }
        }
    }
}
