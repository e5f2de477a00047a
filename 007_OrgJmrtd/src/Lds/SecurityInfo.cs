using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {
	/// <summary>
	/// Base of the security infos that the EF.CardAccess, EF.CardSecurity and DG14 files list (PACE,
	/// chip authentication, terminal and active authentication): each names its protocol by OID.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SecurityInfo']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/SecurityInfo", DoNotGenerateAcw=true)]
	public abstract class SecurityInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/SecurityInfo", typeof (SecurityInfo));

		internal static IntPtr class_ref {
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

		protected SecurityInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getObjectIdentifier;
#pragma warning disable 0169
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SecurityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
#pragma warning restore 0169

		[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
		public abstract string ObjectIdentifier { get; }

		static Delegate? cb_getProtocolOIDString;
#pragma warning disable 0169
		static Delegate GetGetProtocolOIDStringHandler ()
		{
			if (cb_getProtocolOIDString == null)
				cb_getProtocolOIDString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolOIDString);
			return cb_getProtocolOIDString;
		}

		static IntPtr n_GetProtocolOIDString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SecurityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProtocolOIDString);
		}
#pragma warning restore 0169

		[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
		public abstract string ProtocolOIDString { get; }
	}
}
