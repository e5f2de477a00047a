    /*
     * Connects the Java BiometricDataBlockDecoder interface and managed code in both directions.
     * When wrapping a Java object, the handle is first checked against the interface class. A
     * global reference to the object's own runtime class is then kept, and Decode looks up its JNI
     * method ID on that class once per instance. Decode turns the managed stream into a Java
     * InputStream reference, packs four arguments, calls decode and wraps the returned reference.
     * The n_ callback runs the other way, from Java into a managed implementation.
     */
    using System;
    using Android.Runtime;
    using Java.Interop;
    using System.IO;


    namespace Org.Jmrtd.Cbeff {

    /// <summary>
    /// The Register name ties this type to the Java interface, and DoNotGenerateAcw means no Java
    /// wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.Register ("org/jmrtd/cbeff/BiometricDataBlockDecoder", DoNotGenerateAcw=true)]
    internal class IBiometricDataBlockDecoderInvoker : global::Java.Lang.Object, global::Org.Jmrtd.Cbeff.IBiometricDataBlockDecoder {
        /// <summary>
        /// Resolves the Java interface class by name, and java_class_ref reads its handle from
        /// here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/BiometricDataBlockDecoder", typeof (IBiometricDataBlockDecoderInvoker));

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

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface; it
        /// stays zero after Dispose.
        /// </summary>
        nint class_ref;

        public static new global::Org.Jmrtd.Cbeff.IBiometricDataBlockDecoder GetObject (nint handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlockDecoder> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument of the base constructor, so a handle of an unrelated Java type
        /// throws before any wrapper takes ownership of it.
        /// </summary>
        static nint Validate (nint handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.cbeff.BiometricDataBlockDecoder"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once and zeroes it, so a repeated Dispose
        /// skips the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBiometricDataBlockDecoderInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid in the current JNI
            // frame; it is promoted to a global one and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate cache, built on first request and shared by every instance.
        /// </summary>
        static Delegate? cb_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II;
#pragma warning disable 0169
        static Delegate GetDecode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_IIHandler ()
        {
            if (cb_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II == null)
                cb_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_Decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II);
            return cb_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II;
        }

        /// <summary>
        /// Entry point when Java calls decode on a managed implementation: every handle is wrapped
        /// with DoNotTransfer because Java still owns those references.
        /// </summary>
        static nint n_Decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II (nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2, int p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlockDecoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jmrtd.Cbeff.StandardBiometricHeader p1 = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.StandardBiometricHeader>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The managed result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Decode (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept per instance because it is looked up on this instance's class_ref, which can differ
        /// between wrappers of different Java classes.
        /// </summary>
        IntPtr id_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II;
        public unsafe global::Java.Lang.Object Decode (global::System.IO.Stream? p0, global::Org.Jmrtd.Cbeff.StandardBiometricHeader p1, int p2, int p3)
        {
            if (id_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II == IntPtr.Zero)
                id_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II = JNIEnv.GetMethodID (class_ref, "decode", "(Ljava/io/InputStream;Lorg/jmrtd/cbeff/StandardBiometricHeader;II)Lorg/jmrtd/cbeff/BiometricDataBlock;");
            // Creates a Java-side stream local reference over the managed stream; it is deleted
            // after the call returns.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (native_p0);
            // A null header is passed to Java as a null reference.
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // The Java method returns BiometricDataBlock but the result is typed as
            // Java.Lang.Object; TransferLocalRef makes the wrapper own the returned local
            // reference, so it is not deleted here.
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_II, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rm;
        }

    }
}
