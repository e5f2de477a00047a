using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Events {

	/// <summary>
	/// Told when a flush failed, so the queue can be flushed again.
	/// </summary>
	[Register ("com/evvador/android/sdk/events/FailureFlushListener", "", "Com.Evvador.Android.Sdk.Events.IFailureFlushListenerInvoker")]
	public partial interface IFailureFlushListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package/interface/method[@name='failureFlush']"
		[Register ("failureFlush", "(Landroid/content/Context;)V", "GetFailureFlush_Landroid_content_Context_Handler:Com.Evvador.Android.Sdk.Events.IFailureFlushListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void FailureFlush (global::Android.Content.Context? context);
	}

	/// <summary>
	/// Wraps a Java object that implements FailureFlushListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/events/FailureFlushListener", DoNotGenerateAcw=true)]
	internal partial class IFailureFlushListenerInvoker : global::Java.Lang.Object, IFailureFlushListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/events/FailureFlushListener", typeof (IFailureFlushListenerInvoker));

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

		public static IFailureFlushListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFailureFlushListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.events.FailureFlushListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFailureFlushListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_failureFlush_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFailureFlush_Landroid_content_Context_Handler ()
		{
			if (cb_failureFlush_Landroid_content_Context_ == null)
				cb_failureFlush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FailureFlush_Landroid_content_Context_);
			return cb_failureFlush_Landroid_content_Context_;
		}

		static void n_FailureFlush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<IFailureFlushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.FailureFlush (context!);
		}
#pragma warning restore 0169

		IntPtr id_failureFlush_Landroid_content_Context_;
		public unsafe void FailureFlush (global::Android.Content.Context? context)
		{
			if (id_failureFlush_Landroid_content_Context_ == IntPtr.Zero)
				id_failureFlush_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "failureFlush", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle));
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_failureFlush_Landroid_content_Context_, __args);
		}
	}
}
