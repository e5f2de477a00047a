    /*
     * Wraps a Java object that implements the ISO781611 interface. The interface carries no
     * methods here, so the wrapper only checks and holds references. The constructor checks the
     * handle against the interface class before the base takes it. It then keeps a global
     * reference to the object's own class, which ThresholdClass reports and Dispose deletes.
     */
    using System;
    using Android.Runtime;
    using Java.Interop;


    namespace Org.Jmrtd.Cbeff {

    [global::Android.Runtime.Register ("org/jmrtd/cbeff/ISO781611", DoNotGenerateAcw=true)]
    internal class ISO781611Invoker : global::Java.Lang.Object, global::Org.Jmrtd.Cbeff.ISO781611 {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/ISO781611", typeof (ISO781611Invoker));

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

        public static new global::Org.Jmrtd.Cbeff.ISO781611 GetObject (nint handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.ISO781611> (handle, transfer);
        }

        static nint Validate (nint handle)
        {
            // On a mismatch the message names both the actual Java class and the expected
            // interface, and no wrapper is created.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.cbeff.ISO781611"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Resetting to zero makes a second Dispose skip the delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISO781611Invoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // The local class reference would expire with the current JNI frame, so a global copy
            // is kept and the local one freed.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
