using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// Binds the Java HolderReferenceField: the reference to the certificate holder (country, mnemonic, sequence number), as in CVCertificateBody.HolderReference and the certificate generator's holderRef.
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/HolderReferenceField", DoNotGenerateAcw=true)]
	public class HolderReferenceField : global::Org.Ejbca.Cvc.AbstractDataField {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/HolderReferenceField", typeof (HolderReferenceField));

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

		protected HolderReferenceField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// country is the two-letter country code, mnemonic names the holder and sequence is its
		/// five-character sequence number; Java checks their lengths.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe HolderReferenceField (string country, string mnemonic, string sequence) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_country = JNIEnv.NewString (country);
			IntPtr native_mnemonic = JNIEnv.NewString (mnemonic);
			IntPtr native_sequence = JNIEnv.NewString (sequence);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_country);
				__args [1] = new JniArgumentValue (native_mnemonic);
				__args [2] = new JniArgumentValue (native_sequence);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_country);
				JNIEnv.DeleteLocalRef (native_mnemonic);
				JNIEnv.DeleteLocalRef (native_sequence);
			}
		}

		/// <summary>
		/// Country, mnemonic and sequence joined, as the reference is written in a certificate.
		/// </summary>
		public virtual unsafe string Concatenated {
			[Register ("getConcatenated", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConcatenated.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncoded));
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.HolderReferenceField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.HolderReferenceField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
