    /*
     * Connects the Java BiometricDataBlockEncoder interface and managed code in both directions.
     * Wrapping first checks that the handle is an instance of the Java interface. The wrapper then
     * holds a global reference to the object's concrete class. Encode looks up the method ID on
     * that class on first use and caches it in the instance. Each call makes local references for
     * the block and the output stream, calls the void Java method and deletes both. Dispose
     * releases the class reference.
     */
    using System;
    using Android.Runtime;
    using Java.Interop;
    using System.IO;


    namespace Org.Jmrtd.Cbeff {

    [global::Android.Runtime.Register ("org/jmrtd/cbeff/BiometricDataBlockEncoder", DoNotGenerateAcw=true)]
    internal class IBiometricDataBlockEncoderInvoker : global::Java.Lang.Object, global::Org.Jmrtd.Cbeff.IBiometricDataBlockEncoder {
        /// <summary>
        /// Peer members keyed by the Java interface name; java_class_ref and ThresholdType read
        /// from here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/BiometricDataBlockEncoder", typeof (IBiometricDataBlockEncoderInvoker));

        static nint java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        nint class_ref;

        public static new global::Org.Jmrtd.Cbeff.IBiometricDataBlockEncoder GetObject (nint handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlockEncoder> (handle, transfer);
        }

        /// <summary>
        /// Called inside the base constructor argument, so a handle whose object is not an encoder
        /// is rejected with InvalidCastException before it is wrapped.
        /// </summary>
        static nint Validate (nint handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.cbeff.BiometricDataBlockEncoder"));
            return handle;
        }

        /// <summary>
        /// The zero check plus the reset keep a second Dispose from deleting the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBiometricDataBlockEncoderInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is turned into a global one so it outlives this JNI frame,
            // then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Lazily created delegate, cached statically for all instances.
        /// </summary>
        static Delegate? cb_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_;
#pragma warning disable 0169
        static Delegate GetEncode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_Handler ()
        {
            if (cb_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_ == null)
                cb_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_);
            return cb_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Called from Java into a managed implementation: the block arrives as a plain
        /// Java.Lang.Object, and the Java stream is wrapped as a managed Stream. DoNotTransfer
        /// leaves Java owning both references, and there is no return value.
        /// </summary>
        static void n_Encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlockEncoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            System.IO.Stream? p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Encode (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance since it is resolved against this instance's class_ref.
        /// </summary>
        IntPtr id_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_;
        public unsafe void Encode (global::Java.Lang.Object p0, global::System.IO.Stream? p1)
        {
            if (id_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_ == IntPtr.Zero)
                id_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/jmrtd/cbeff/BiometricDataBlock;Ljava/io/OutputStream;)V");
            // Makes a new local reference to the block, which must be deleted after the call.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
            // Wraps the managed stream as a Java OutputStream local reference for the call.
            IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            // The order is fixed by the JNI signature: block first, stream second.
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_encode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_, __args);
            // Both local references made above are released once encode returns.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}
