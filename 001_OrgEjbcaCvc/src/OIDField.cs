using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// Binds the Java OIDField: an object identifier field, such as the algorithm OID that
	/// AlgorithmUtil maps algorithm names to and the role OID of an authorization template.
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/OIDField", DoNotGenerateAcw=true)]
	public class OIDField : global::Org.Ejbca.Cvc.AbstractDataField {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/OIDField", typeof (OIDField));

		static Delegate cb_getEncoded;
		static Delegate cb_valueAsText;

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OIDField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncoded));
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.OIDField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEncoded ());
		}

		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		protected override unsafe byte[] GetEncoded ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEncoded.()[B", this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetValueAsTextHandler ()
		{
			if (cb_valueAsText == null)
				cb_valueAsText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ValueAsText));
			return cb_valueAsText;
		}

		static IntPtr n_ValueAsText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.OIDField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ValueAsText ());
		}

		[Register ("valueAsText", "()Ljava/lang/String;", "GetValueAsTextHandler")]
		protected override unsafe string ValueAsText ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("valueAsText.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
