/*
 * Wraps an existing Java object that implements PushPermissionResponseListener so managed code can
 * call it. The constructor checks the handle's class, then keeps a global reference to the
 * object's class for method lookups. OnPushPermissionResponse looks up the Java method ID once,
 * caches it, and invokes it through JNI with the bool argument. In the other direction,
 * n_OnPushPermissionResponse_Z is the native callback: it finds the managed peer for a Java
 * instance and forwards the call to it. Its delegate is created lazily and cached in a static
 * field.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk
{
	/// <summary>
	/// Accessing Java interfaces in a generic way from .NET
	/// </summary>
	///
	/// <remarks>
	/// See https://github.com/xamarin/binding-demos/blob/master/Binding.JavaInterface/Additions/IJavaInterfaceExamples.cs
	/// </remarks>
	[global::Android.Runtime.Register("com/evvador/android/sdk/PushPermissionResponseListener", DoNotGenerateAcw=true)]
	internal class IPushPermissionResponseListenerInvoker : global::Java.Lang.Object, IPushPermissionResponseListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, released in Dispose, and also returned as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		public static IPushPermissionResponseListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushPermissionResponseListener>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose object is not an
			// instance of the listener interface throws InvalidCastException before the wrapper
			// takes it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type 'com.evvador.android.sdk.PushPermissionResponseListener'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
			// Zeroing the field after deletion stops a second Dispose from deleting the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPushPermissionResponseListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The class reference is promoted from local to global so it outlives the current JNI
			// frame, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static Delegate? cb_onPushPermissionResponse_Z;
#pragma warning disable 0169

		static Delegate GetOnPushPermissionResponse_ZHandler()
		{
			if (cb_onPushPermissionResponse_Z == null)
				cb_onPushPermissionResponse_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_OnPushPermissionResponse_Z);
			return cb_onPushPermissionResponse_Z;
		}

		static void n_OnPushPermissionResponse_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Looks up the managed object for the Java instance without taking ownership of the
			// handle, then calls its implementation.
			global::Java.Lang.Object.GetObject<IPushPermissionResponseListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnPushPermissionResponse(p0);
		}
#pragma warning restore 0169

		IntPtr id_onPushPermissionResponse_Z;
		public unsafe void OnPushPermissionResponse(bool p0)
		{
			// The method ID is looked up against class_ref on the first call and reused on later
			// calls.
			if (id_onPushPermissionResponse_Z == IntPtr.Zero)
				id_onPushPermissionResponse_Z = JNIEnv.GetMethodID(class_ref, "onPushPermissionResponse", "(Z)V");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod(Handle, id_onPushPermissionResponse_Z, __args);
		}

		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/PushPermissionResponseListener", typeof (IPushPermissionResponseListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
