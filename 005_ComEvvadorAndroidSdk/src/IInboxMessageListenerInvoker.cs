using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk {

	/// <summary>
	/// Wraps a Java object that implements InboxMessageListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/InboxMessageListener", DoNotGenerateAcw=true)]
	internal partial class IInboxMessageListenerInvoker : global::Java.Lang.Object, IInboxMessageListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/InboxMessageListener", typeof (IInboxMessageListenerInvoker));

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

		public static IInboxMessageListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInboxMessageListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.InboxMessageListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInboxMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II;
#pragma warning disable 0169
		static Delegate GetOnInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_IIHandler ()
		{
			if (cb_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II == null)
				cb_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II);
			return cb_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II;
		}

		static void n_OnInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int itemIndex, int buttonIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<IInboxMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inbox.CTInboxMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnInboxItemClicked (message, itemIndex, buttonIndex);
		}
#pragma warning restore 0169

		IntPtr id_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II;
		public unsafe void OnInboxItemClicked (Com.Evvador.Android.Sdk.Inbox.CTInboxMessage message, int itemIndex, int buttonIndex)
		{
			if (id_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II == IntPtr.Zero)
				id_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II = JNIEnv.GetMethodID (class_ref, "onInboxItemClicked", "(Lcom/evvador/android/sdk/inbox/CTInboxMessage;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (((message == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) message).Handle));
				__args [1] = new JValue (itemIndex);
				__args [2] = new JValue (buttonIndex);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_II, __args);
			} finally {
				global::System.GC.KeepAlive (message);
			}
		}
	}
}
