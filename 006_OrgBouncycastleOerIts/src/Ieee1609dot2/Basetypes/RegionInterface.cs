/*
 * Wraps a Java object that implements the RegionInterface Java interface so managed code can hold
 * it as IRegionInterface. IRegionInterface declares no members of its own, and
 * IRegionInterfaceInvoker is the concrete peer used for such a reference. The invoker's
 * constructor checks the reference against the interface class. It then keeps the object's own
 * runtime class as a global reference, which Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Ieee1609dot2.Basetypes
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.oer.its.ieee1609dot2.basetypes']/interface[@name='RegionInterface']"
    [Register("org/bouncycastle/oer/its/ieee1609dot2/basetypes/RegionInterface", "", "Org.Bouncycastle.Oer.Its.Ieee1609dot2.Basetypes.IRegionInterfaceInvoker")]
    public partial interface IRegionInterface : IJavaObject, IJavaPeerable
    {
    }

    [global::Android.Runtime.Register ("org/bouncycastle/oer/its/ieee1609dot2/basetypes/RegionInterface", DoNotGenerateAcw=true)]
    internal class IRegionInterfaceInvoker : global::Java.Lang.Object, IRegionInterface
    {
        /// <summary>
        /// Member cache keyed by the Java interface name; java_class_ref and the JniPeerMembers
        /// override both read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/ieee1609dot2/basetypes/RegionInterface", typeof (IRegionInterfaceInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the runtime class of the wrapped object, captured in the constructor, rather
            // than the interface class that java_class_ref holds.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;
        public static IRegionInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRegionInterface> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs inside the base-constructor argument list, so a reference to an object
            // that is not an instance of the interface throws InvalidCastException before the
            // wrapper adopts the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.bouncycastle.oer.its.ieee1609dot2.basetypes.RegionInterface"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after deleting it means a second Dispose call skips
            // DeleteGlobalRef instead of freeing the same reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRegionInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference. It is promoted to a global one so it
            // outlives the current JNI frame, and the local copy is then deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
    }
}
