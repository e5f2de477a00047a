using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {

	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/CardTerminalListener", DoNotGenerateAcw=true)]
	internal partial class ICardTerminalListenerInvoker : global::Java.Lang.Object, ICardTerminalListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/CardTerminalListener", typeof (ICardTerminalListenerInvoker));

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

		public static ICardTerminalListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardTerminalListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement the interface is refused before the wrapper
			// takes its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sf.scuba.smartcards.CardTerminalListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardTerminalListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up against the object's own class, held as a global reference
			// until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_;
#pragma warning disable 0169
		static Delegate GetCardInserted_Lnet_sf_scuba_smartcards_CardEvent_Handler ()
		{
			if (cb_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_ == null)
				cb_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CardInserted_Lnet_sf_scuba_smartcards_CardEvent_));
			return cb_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_;
		}

		static void n_CardInserted_Lnet_sf_scuba_smartcards_CardEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ce)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.ICardTerminalListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ce = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.CardEvent> (native_ce, JniHandleOwnership.DoNotTransfer);
			__this.CardInserted (ce);
		}
#pragma warning restore 0169

		IntPtr id_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_;
		public unsafe void CardInserted (global::Net.SF.Scuba.Smartcards.CardEvent ce)
		{
			if (id_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_ == IntPtr.Zero)
				id_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_ = JNIEnv.GetMethodID (class_ref, "cardInserted", "(Lnet/sf/scuba/smartcards/CardEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((ce == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ce).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cardInserted_Lnet_sf_scuba_smartcards_CardEvent_, __args);
		}

		static Delegate cb_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_;
#pragma warning disable 0169
		static Delegate GetCardRemoved_Lnet_sf_scuba_smartcards_CardEvent_Handler ()
		{
			if (cb_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_ == null)
				cb_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CardRemoved_Lnet_sf_scuba_smartcards_CardEvent_));
			return cb_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_;
		}

		static void n_CardRemoved_Lnet_sf_scuba_smartcards_CardEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ce)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.ICardTerminalListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ce = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.CardEvent> (native_ce, JniHandleOwnership.DoNotTransfer);
			__this.CardRemoved (ce);
		}
#pragma warning restore 0169

		IntPtr id_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_;
		public unsafe void CardRemoved (global::Net.SF.Scuba.Smartcards.CardEvent ce)
		{
			if (id_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_ == IntPtr.Zero)
				id_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_ = JNIEnv.GetMethodID (class_ref, "cardRemoved", "(Lnet/sf/scuba/smartcards/CardEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((ce == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ce).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cardRemoved_Lnet_sf_scuba_smartcards_CardEvent_, __args);
		}
	}
}
