using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// Binds the abstract Java CVCPublicKey: a public key in its CVC sequence form, as a certificate
	/// body holds it (CVCertificateBody.PublicKey). The RSA and EC kinds are its Java subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCPublicKey", DoNotGenerateAcw=true)]
	public abstract class CVCPublicKey : global::Org.Ejbca.Cvc.AbstractSequence, global::Java.Security.IPublicKey {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCPublicKey", typeof (CVCPublicKey));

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

		protected CVCPublicKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCPublicKey", DoNotGenerateAcw=true)]
	internal class CVCPublicKeyInvoker : CVCPublicKey {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCPublicKey", typeof (CVCPublicKeyInvoker));

		public CVCPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;", this, null);
			return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
		}
	}
}
