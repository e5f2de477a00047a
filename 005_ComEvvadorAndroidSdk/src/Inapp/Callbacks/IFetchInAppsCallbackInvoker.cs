using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Callbacks {

	/// <summary>
	/// Wraps a Java object that implements FetchInAppsCallback; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/callbacks/FetchInAppsCallback", DoNotGenerateAcw=true)]
	internal partial class IFetchInAppsCallbackInvoker : global::Java.Lang.Object, IFetchInAppsCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/callbacks/FetchInAppsCallback", typeof (IFetchInAppsCallbackInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IFetchInAppsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFetchInAppsCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.callbacks.FetchInAppsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFetchInAppsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onInAppsFetched_Z;
#pragma warning disable 0169
		static Delegate GetOnInAppsFetched_ZHandler ()
		{
			if (cb_onInAppsFetched_Z == null)
				cb_onInAppsFetched_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnInAppsFetched_Z);
			return cb_onInAppsFetched_Z;
		}

		static void n_OnInAppsFetched_Z (IntPtr jnienv, IntPtr native__this, bool isSuccess)
		{
			var __this = global::Java.Lang.Object.GetObject<IFetchInAppsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInAppsFetched (isSuccess);
		}
#pragma warning restore 0169

		IntPtr id_onInAppsFetched_Z;
		public unsafe void OnInAppsFetched (bool isSuccess)
		{
			if (id_onInAppsFetched_Z == IntPtr.Zero)
				id_onInAppsFetched_Z = JNIEnv.GetMethodID (class_ref, "onInAppsFetched", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isSuccess);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInAppsFetched_Z, __args);
			} finally {
			}
		}
	}
}
