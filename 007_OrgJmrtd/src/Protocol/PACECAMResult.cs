/*
 * Extends the PACEResult wrapper with two byte-array getters, one for the chip authentication data
 * and one for its encrypted form. Each getter calls the matching Java method and copies the result
 * into a managed array. Each also has a cached delegate and a static n_ method, so Java can reach
 * a managed override of the getter. No public constructor is declared, so instances come from Java
 * and are wrapped through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACECAMResult']"
	[Register ("org/jmrtd/protocol/PACECAMResult", DoNotGenerateAcw=true)]
	public class PACECAMResult : global::Org.Jmrtd.Protocol.PACEResult {

		/// <summary>
		/// Binds the Java class name to this subclass, so these two getters look up their method
		/// IDs on PACECAMResult and not on PACEResult.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACECAMResult", typeof (PACECAMResult));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference, and the transfer argument decides ownership. The base
		/// constructor does the actual wrapping.
		/// </summary>
		protected PACECAMResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on the first call to the handler method named in the Register attribute, then
		/// reused for every later call.
		/// </summary>
		static Delegate? cb_getChipAuthenticationData;
#pragma warning disable 0169
		static Delegate GetGetChipAuthenticationDataHandler ()
		{
			if (cb_getChipAuthenticationData == null)
				cb_getChipAuthenticationData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChipAuthenticationData);
			return cb_getChipAuthenticationData;
		}

		/// <summary>
		/// Entry point for Java calling into a managed override. The peer is looked up without
		/// taking ownership of the borrowed reference, and the returned managed array is copied
		/// into a new Java array.
		/// </summary>
		static IntPtr n_GetChipAuthenticationData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACECAMResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetChipAuthenticationData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACECAMResult']/method[@name='getChipAuthenticationData' and count(parameter)=0]"
		[Register ("getChipAuthenticationData", "()[B", "GetGetChipAuthenticationDataHandler")]
		public virtual unsafe byte[]? GetChipAuthenticationData ()
		{
			const string __id = "getChipAuthenticationData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java array gives null, and a non-null one is copied into a new managed array.
			// Either way, the local reference is released because it is passed with
			// TransferLocalRef.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getEncryptedChipAuthenticationData;
#pragma warning disable 0169
		static Delegate GetGetEncryptedChipAuthenticationDataHandler ()
		{
			if (cb_getEncryptedChipAuthenticationData == null)
				cb_getEncryptedChipAuthenticationData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedChipAuthenticationData);
			return cb_getEncryptedChipAuthenticationData;
		}

		static IntPtr n_GetEncryptedChipAuthenticationData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACECAMResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncryptedChipAuthenticationData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACECAMResult']/method[@name='getEncryptedChipAuthenticationData' and count(parameter)=0]"
		[Register ("getEncryptedChipAuthenticationData", "()[B", "GetGetEncryptedChipAuthenticationDataHandler")]
		public virtual unsafe byte[]? GetEncryptedChipAuthenticationData ()
		{
			const string __id = "getEncryptedChipAuthenticationData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Works the same way as the getter above, but for the encrypted data. Null is passed
			// through as null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
