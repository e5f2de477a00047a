using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// Binds the Java CVCertificateExtensions sequence: the discretionary data templates a
	/// certificate body carries (CVCertificateBody.CertificateExtensions).
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCertificateExtensions", DoNotGenerateAcw=true)]
	public class CVCertificateExtensions : global::Org.Ejbca.Cvc.AbstractSequence {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCertificateExtensions", typeof (CVCertificateExtensions));

		static Delegate cb_getAllowedFields;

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

		protected CVCertificateExtensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetAllowedFieldsHandler ()
		{
			if (cb_getAllowedFields == null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAllowedFields));
			return cb_getAllowedFields;
		}

		static IntPtr n_GetAllowedFields (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateExtensions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}

		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;", this, null);
			return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
		}
	}
}
