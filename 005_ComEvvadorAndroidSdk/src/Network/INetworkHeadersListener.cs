using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Network {

	/// <summary>
	/// Lets the app add headers to the SDK requests and see the headers that were sent.
	/// </summary>
	[Register ("com/evvador/android/sdk/network/NetworkHeadersListener", "", "Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerInvoker")]
	public partial interface INetworkHeadersListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package/interface/method[@name='onAttachHeaders']"
		[Register ("onAttachHeaders", "()Lorg/json/JSONObject;", "GetOnAttachHeadersHandler:Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		global::Org.Json.JSONObject? OnAttachHeaders ();

		// Metadata.xml XPath method reference: path="/api/package/interface/method[@name='onSentHeaders']"
		[Register ("onSentHeaders", "(Lorg/json/JSONObject;)V", "GetOnSentHeaders_Lorg_json_JSONObject_Handler:Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void OnSentHeaders (global::Org.Json.JSONObject? allHeaders);
	}

	/// <summary>
	/// Wraps a Java object that implements NetworkHeadersListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/network/NetworkHeadersListener", DoNotGenerateAcw=true)]
	internal partial class INetworkHeadersListenerInvoker : global::Java.Lang.Object, INetworkHeadersListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/network/NetworkHeadersListener", typeof (INetworkHeadersListenerInvoker));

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

		public static INetworkHeadersListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkHeadersListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.network.NetworkHeadersListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkHeadersListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAttachHeaders;
#pragma warning disable 0169
		static Delegate GetOnAttachHeadersHandler ()
		{
			if (cb_onAttachHeaders == null)
				cb_onAttachHeaders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnAttachHeaders);
			return cb_onAttachHeaders;
		}

		static IntPtr n_OnAttachHeaders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<INetworkHeadersListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnAttachHeaders ());
		}
#pragma warning restore 0169

		IntPtr id_onAttachHeaders;
		public unsafe global::Org.Json.JSONObject? OnAttachHeaders ()
		{
			if (id_onAttachHeaders == IntPtr.Zero)
				id_onAttachHeaders = JNIEnv.GetMethodID (class_ref, "onAttachHeaders", "()Lorg/json/JSONObject;");
			var __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onAttachHeaders), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_onSentHeaders_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnSentHeaders_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSentHeaders_Lorg_json_JSONObject_ == null)
				cb_onSentHeaders_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSentHeaders_Lorg_json_JSONObject_);
			return cb_onSentHeaders_Lorg_json_JSONObject_;
		}

		static void n_OnSentHeaders_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_allHeaders)
		{
			var __this = global::Java.Lang.Object.GetObject<INetworkHeadersListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var allHeaders = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_allHeaders, JniHandleOwnership.DoNotTransfer);
			__this.OnSentHeaders (allHeaders!);
		}
#pragma warning restore 0169

		IntPtr id_onSentHeaders_Lorg_json_JSONObject_;
		public unsafe void OnSentHeaders (global::Org.Json.JSONObject? allHeaders)
		{
			if (id_onSentHeaders_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onSentHeaders_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onSentHeaders", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (((allHeaders == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) allHeaders).Handle));
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSentHeaders_Lorg_json_JSONObject_, __args);
		}
	}

	/// <summary>
	/// Gives the headers to attach to the next request.
	/// </summary>
	public delegate global::Org.Json.JSONObject? NetworkHeadersOnAttachHeadersHandler ();

	/// <summary>
	/// The headers that went out with a request.
	/// </summary>
	public partial class SentHeadersEventArgs : global::System.EventArgs {
		public SentHeadersEventArgs (global::Org.Json.JSONObject? allHeaders)
		{
			this.allHeaders = allHeaders;
		}

		global::Org.Json.JSONObject? allHeaders;

		public global::Org.Json.JSONObject? AllHeaders {
			get { return allHeaders; }
		}
	}

	/// <summary>
	/// The Java listener behind NetworkManager.AttachHeaders and the SentHeaders event: it answers
	/// onAttachHeaders with the handler and raises the event for onSentHeaders.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evvador/android/sdk/network/NetworkHeadersListenerImplementor")]
	internal sealed partial class INetworkHeadersListenerImplementor : global::Java.Lang.Object, INetworkHeadersListener {

		object sender;

		public unsafe INetworkHeadersListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

#pragma warning disable 0649
		public NetworkHeadersOnAttachHeadersHandler? OnAttachHeadersHandler;

		public EventHandler<SentHeadersEventArgs>? OnSentHeadersHandler;
#pragma warning restore 0649

		public global::Org.Json.JSONObject? OnAttachHeaders ()
		{
			var __h = OnAttachHeadersHandler;
			return __h == null ? default (global::Org.Json.JSONObject?) : __h ();
		}

		public void OnSentHeaders (global::Org.Json.JSONObject? allHeaders)
		{
			var __h = OnSentHeadersHandler;
			if (__h != null)
				__h (sender, new SentHeadersEventArgs (allHeaders));
		}

		internal static bool __IsEmpty (INetworkHeadersListenerImplementor value)
		{
			return value.OnAttachHeadersHandler == null && value.OnSentHeadersHandler == null;
		}
	}
}
