/*
 * Wraps a Java object implementing org.jmrtd.APDULevelReadBinaryCapable behind
 * IAPDULevelReadBinaryCapable, with one bound method, sendSelectMF, which takes no arguments and
 * returns nothing. Managed calls look up the method ID on the object's class once and invoke it.
 * Java calls into a managed implementation arrive through a cached delegate to n_SendSelectMF. The
 * constructor validates the handle and keeps the class reference that Dispose deletes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelReadBinaryCapable']"
	[global::Android.Runtime.Register ("org/jmrtd/APDULevelReadBinaryCapable", DoNotGenerateAcw=true)]
	internal class IAPDULevelReadBinaryCapableInvoker : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelReadBinaryCapable {
		/// <summary>
		/// Binds the JNI name org/jmrtd/APDULevelReadBinaryCapable to this type; Validate reads the
		/// interface class reference from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jmrtd/APDULevelReadBinaryCapable", typeof (IAPDULevelReadBinaryCapableInvoker));

		/// <summary>
		/// Global reference to the object's runtime class, used for the sendSelectMF lookup and
		/// deleted in Dispose.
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

		public static global::Org.Jmrtd.IAPDULevelReadBinaryCapable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelReadBinaryCapable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface, reporting its actual
			// class in an InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.APDULevelReadBinaryCapable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so a second Dispose skips the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle; the local class reference
		/// is promoted to a global one and freed immediately.
		/// </summary>
		public IAPDULevelReadBinaryCapableInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of sendSelectMF, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_sendSelectMF;
#pragma warning disable 0169
		static Delegate GetSendSelectMFHandler ()
		{
			if (cb_sendSelectMF == null)
				cb_sendSelectMF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendSelectMF);
			return cb_sendSelectMF;
		}

		/// <summary>
		/// Finds the managed object behind the Java this without taking ownership of the reference
		/// and calls its SendSelectMF.
		/// </summary>
		static void n_SendSelectMF (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IAPDULevelReadBinaryCapable __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelReadBinaryCapable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendSelectMF ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for sendSelectMF, looked up on the first call with signature ()V and
		/// cached per instance.
		/// </summary>
		IntPtr id_sendSelectMF;
		public unsafe void SendSelectMF ()
		{
			if (id_sendSelectMF == IntPtr.Zero)
				id_sendSelectMF = JNIEnv.GetMethodID (class_ref, "sendSelectMF", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendSelectMF);
		}
	}
}
