/*
 * Wraps a Java object implementing org.jmrtd.APDULevelPACECapable so managed code can use it as
 * IAPDULevelPACECapable. No interface methods are bound. The constructor rejects handles of the
 * wrong type and keeps a global reference to the object's class, and Dispose deletes that
 * reference before the base disposal.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelPACECapable']"
	[global::Android.Runtime.Register ("org/jmrtd/APDULevelPACECapable", DoNotGenerateAcw=true)]
	internal class IAPDULevelPACECapableInvoker : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelPACECapable {
		/// <summary>
		/// Maps the JNI name org/jmrtd/APDULevelPACECapable to this type and supplies the interface
		/// class reference for Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jmrtd/APDULevelPACECapable", typeof (IAPDULevelPACECapableInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class; zero before construction and
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Org.Jmrtd.IAPDULevelPACECapable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelPACECapable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming the object's real class, if the handle is
			// not an instance of the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.APDULevelPACECapable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared so a second Dispose does not free the global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first as the base-constructor argument; the class's local reference is
		/// then made global, because local references expire with the current JNI frame, and freed.
		/// </summary>
		public IAPDULevelPACECapableInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
