/*
 * Wraps a Java SecureMessagingAPDUSender so C# can read whether extended-length APDUs are
 * supported. The IsExtendedAPDULengthSupported getter calls the Java method
 * isExtendedAPDULengthSupported through JNI. A static callback plus a cached delegate lets Java
 * call a managed override of that getter. Instances only wrap existing Java objects through the
 * protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol
{
	[Register ("org/jmrtd/protocol/SecureMessagingAPDUSender", DoNotGenerateAcw=true)]
	public class SecureMessagingAPDUSender : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the Java class name; the getter below finds its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/SecureMessagingAPDUSender", typeof (SecureMessagingAPDUSender));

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

		/// <summary>
		/// Wraps a Java object made elsewhere. The transfer value decides whether this wrapper owns
		/// the handle.
		/// </summary>
		protected SecureMessagingAPDUSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_isExtendedAPDULengthSupported;
		static Delegate GetIsExtendedAPDULengthSupportedHandler ()
		{
			// Created on first request and cached. The _PP_Z shape takes the JNI environment and
			// this, and returns a JNI boolean.
			if (cb_isExtendedAPDULengthSupported == null)
				cb_isExtendedAPDULengthSupported = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsExtendedAPDULengthSupported));
			return cb_isExtendedAPDULengthSupported;
		}

		static bool n_IsExtendedAPDULengthSupported (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is a reference the Java caller still owns, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.SecureMessagingAPDUSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExtendedAPDULengthSupported;
		}

		/// <summary>
		/// <para>Whether the underlying reader is capable of extended length APDUs.</para>
		/// </summary>
		public virtual unsafe bool IsExtendedAPDULengthSupported
		{
			[Register ("isExtendedAPDULengthSupported", "()Z", "GetIsExtendedAPDULengthSupportedHandler")]
			get {
				// ()Z is the JNI signature for a method with no arguments returning a Java
				// boolean. It maps directly onto a C# bool through InvokeVirtualBooleanMethod,
				// with no reference to release.
				const string __id = "isExtendedAPDULengthSupported.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}
	}
}
