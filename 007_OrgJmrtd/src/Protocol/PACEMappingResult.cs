/*
 * Exposes the Java class org/jmrtd/protocol/PACEMappingResult to .NET through JNI. The abstract
 * managed peer builds the Java object in its constructor, and its three getters call the matching
 * Java methods by virtual dispatch. Each getter also has a static handler pair, GetXHandler
 * returning a cached delegate to n_X, named in its Register attribute. These let Java calls reach
 * managed overrides, where n_X resolves the Java `this` to its managed peer and returns the result
 * as a JNI reference. Both classes share the JNI class description only through their own static
 * _members, and the Invoker subclass gives the runtime something concrete to wrap existing Java
 * instances with.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security.Spec;
using System;
using System.Runtime.Versioning;

namespace Org.Jmrtd.Protocol
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']"
    [global::Android.Runtime.Register("org/jmrtd/protocol/PACEMappingResult", DoNotGenerateAcw = true)]
    public abstract class PACEMappingResult : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Caches the JNI class lookup and method IDs for this Java class, keyed to this managed
        /// type, so each call below can look up its method by name and signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jmrtd/protocol/PACEMappingResult", typeof(PACEMappingResult));

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type; it stays valid for the life of
        /// _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.TypeManager.TargetType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type cannot be statically discovered.", Justification = "Trimmer will not remove registered types, and if it happens, we want to know, therefore we do not suppress the warning.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Identifies this binding's Java class to the runtime; derived managed types still report
        /// this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, the binding type itself rather than a user
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.TypeManager.TargetType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type cannot be statically discovered.", Justification = "Trimmer will not remove registered types, and if it happens, we want to know, therefore we do not suppress the warning.")]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the wrapper takes over the given
        /// reference or leaves it to the caller.
        /// </summary>
        protected PACEMappingResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']/constructor[@name='PACEMappingResult' and count(parameter)=3 and parameter[1][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.security.spec.AlgorithmParameterSpec']]"
        [Register(".ctor", "(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/spec/AlgorithmParameterSpec;)V", "")]
        public unsafe PACEMappingResult(global::Java.Security.Spec.IAlgorithmParameterSpec? staticParameters, byte[]? piccNonce, global::Java.Security.Spec.IAlgorithmParameterSpec? ephemeralParameters) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer handle already attached means the Java object exists, so creating another one
            // here would leave an orphaned instance.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed nonce into a new Java byte[] local reference; a null nonce passes
            // a null reference on.
            IntPtr native_piccNonce = JNIEnv.NewArray (piccNonce);
            try {
                // Three arguments in the order of the JNI signature: static parameters, nonce
                // array, ephemeral parameters; a null spec is sent as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (staticParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) staticParameters).Handle);
                __args [1] = new JniArgumentValue (native_piccNonce);
                __args [2] = new JniArgumentValue (ephemeralParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) ephemeralParameters).Handle);
                // Uses the runtime type of this, not PACEMappingResult, so a registered managed
                // subclass gets an instance of its own Java class.
                var __r  = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/spec/AlgorithmParameterSpec;)V", ((object) this).GetType (), __args);
                // Takes ownership of the returned local reference before the constructor body
                // runs, so the peer is linked even if Java calls back into it during construction.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the prepared arguments on the allocated instance.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/spec/AlgorithmParameterSpec;)V", this, __args);
            } finally {
                // Runs even if construction throws. Copying back makes any change Java made to the
                // nonce array visible in the caller's array, and the local reference is then freed
                // to avoid filling the JNI local table.
                if (piccNonce != null) {
                    JNIEnv.CopyArray (native_piccNonce, piccNonce);
                    JNIEnv.DeleteLocalRef (native_piccNonce);
                }
                // Only raw handles went into __args, so these keep the managed wrappers from being
                // collected, and their Java objects released, before the call finishes.
                global::System.GC.KeepAlive (staticParameters);
                global::System.GC.KeepAlive (piccNonce);
                global::System.GC.KeepAlive (ephemeralParameters);
            }
        }

        /// <summary>
        /// Filled lazily on first request and reused. There is no lock, so a race only builds a
        /// second equivalent delegate.
        /// </summary>
        static Delegate? cb_getEphemeralParameters;
#pragma warning disable 0169
        static Delegate GetGetEphemeralParametersHandler()
        {
            if (cb_getEphemeralParameters == null)
                cb_getEphemeralParameters = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEphemeralParameters);
            return cb_getEphemeralParameters;
        }

        /// <summary>
        /// Entry point when Java calls getEphemeralParameters on a managed-backed object. It looks
        /// up the existing peer without taking ownership of native__this and calls the property, so
        /// a managed override answers.
        /// </summary>
        static IntPtr n_GetEphemeralParameters(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Protocol.PACEMappingResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEMappingResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference for Java to own; a null property value becomes a null
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.EphemeralParameters);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']/method[@name='getEphemeralParameters' and count(parameter)=0]"
        public virtual unsafe global::Java.Security.Spec.IAlgorithmParameterSpec? EphemeralParameters
        {
            [Register("getEphemeralParameters", "()Ljava/security/spec/AlgorithmParameterSpec;", "GetGetEphemeralParametersHandler")]
            get {
                const string __id = "getEphemeralParameters.()Ljava/security/spec/AlgorithmParameterSpec;";
                // Virtual call, so a Java-side override runs. TransferLocalRef lets the wrapper
                // take over and release the returned local reference, and a null result gives
                // null.
                return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as cb_getEphemeralParameters, for the static-parameters callback.
        /// </summary>
        static Delegate? cb_getStaticParameters;
#pragma warning disable 0169
        static Delegate GetGetStaticParametersHandler()
        {
            if (cb_getStaticParameters == null)
                cb_getStaticParameters = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetStaticParameters);
            return cb_getStaticParameters;
        }

        /// <summary>
        /// Callback for getStaticParameters from Java. It resolves the peer without owning the
        /// reference and hands back a fresh local reference to the managed result.
        /// </summary>
        static IntPtr n_GetStaticParameters(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Protocol.PACEMappingResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEMappingResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.StaticParameters);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']/method[@name='getStaticParameters' and count(parameter)=0]"
        public virtual unsafe global::Java.Security.Spec.IAlgorithmParameterSpec? StaticParameters
        {
            [Register("getStaticParameters", "()Ljava/security/spec/AlgorithmParameterSpec;", "GetGetStaticParametersHandler")]
            get {
                const string __id = "getStaticParameters.()Ljava/security/spec/AlgorithmParameterSpec;";
                // As with EphemeralParameters, the returned reference is adopted and wrapped, or
                // null is returned for a null Java result.
                return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the nonce callback, built once on first request.
        /// </summary>
        static Delegate? cb_getPICCNonce;
#pragma warning disable 0169
        static Delegate GetGetPICCNonceHandler()
        {
            if (cb_getPICCNonce == null)
                cb_getPICCNonce = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPICCNonce);
            return cb_getPICCNonce;
        }

        static IntPtr n_GetPICCNonce(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Protocol.PACEMappingResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEMappingResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed nonce into a new Java byte[] for the caller; null stays null.
            return JNIEnv.NewArray(__this.GetPICCNonce());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']/method[@name='getPICCNonce' and count(parameter)=0]"
        [Register("getPICCNonce", "()[B", "GetGetPICCNonceHandler")]
        public virtual unsafe byte[]? GetPICCNonce()
        {
            const string __id = "getPICCNonce.()[B";
            // Converts the Java byte[] result into a managed byte array, releasing the returned
            // local reference; null yields null.
            return (byte[]?) JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEMappingResult']"
    [global::Android.Runtime.Register("org/jmrtd/protocol/PACEMappingResult", DoNotGenerateAcw = true)]
    internal class PACEMappingResultInvoker : PACEMappingResult {

        public PACEMappingResultInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Separate member cache keyed to the invoker type, so lookups here do not disturb the base
        /// class's registration.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEMappingResult", typeof (PACEMappingResultInvoker));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.TypeManager.TargetType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type cannot be statically discovered.", Justification = "Trimmer will not remove registered types, and if it happens, we want to know, therefore we do not suppress the warning.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Reports the invoker's cache so virtual calls on wrapped objects resolve methods
            // against the same Java class.
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.TypeManager.TargetType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Type cannot be statically discovered.", Justification = "Trimmer will not remove registered types, and if it happens, we want to know, therefore we do not suppress the warning.")]
        protected override global::System.Type ThresholdType {
            // Invoker type reported as the managed peer type for instances created through this
            // wrapper.
            get { return _members.ManagedPeerType; }
        }
    }
}
