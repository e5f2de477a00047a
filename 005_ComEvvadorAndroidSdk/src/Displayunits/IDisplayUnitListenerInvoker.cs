using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Displayunits {

	/// <summary>
	/// Wraps a Java object that implements DisplayUnitListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/displayunits/DisplayUnitListener", DoNotGenerateAcw=true)]
	internal partial class IDisplayUnitListenerInvoker : global::Java.Lang.Object, IDisplayUnitListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/displayunits/DisplayUnitListener", typeof (IDisplayUnitListenerInvoker));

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

		public static IDisplayUnitListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDisplayUnitListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.displayunits.DisplayUnitListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDisplayUnitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDisplayUnitsLoaded_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnDisplayUnitsLoaded_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onDisplayUnitsLoaded_Ljava_util_ArrayList_ == null)
				cb_onDisplayUnitsLoaded_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisplayUnitsLoaded_Ljava_util_ArrayList_);
			return cb_onDisplayUnitsLoaded_Ljava_util_ArrayList_;
		}

		static void n_OnDisplayUnitsLoaded_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_units)
		{
			var __this = global::Java.Lang.Object.GetObject<IDisplayUnitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var units = global::Android.Runtime.JavaList<Com.Evvador.Android.Sdk.Displayunits.Model.EvvaDorDisplayUnit>.FromJniHandle (native_units, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplayUnitsLoaded (units);
		}
#pragma warning restore 0169

		IntPtr id_onDisplayUnitsLoaded_Ljava_util_ArrayList_;
		public unsafe void OnDisplayUnitsLoaded (System.Collections.Generic.IList<Com.Evvador.Android.Sdk.Displayunits.Model.EvvaDorDisplayUnit> units)
		{
			if (id_onDisplayUnitsLoaded_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onDisplayUnitsLoaded_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onDisplayUnitsLoaded", "(Ljava/util/ArrayList;)V");
			IntPtr native_units = global::Android.Runtime.JavaList<Com.Evvador.Android.Sdk.Displayunits.Model.EvvaDorDisplayUnit>.ToLocalJniHandle (units);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_units);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisplayUnitsLoaded_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
				global::System.GC.KeepAlive (units);
			}
		}
	}
}
