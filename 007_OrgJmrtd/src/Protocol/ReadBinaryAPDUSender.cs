/*
 * Wraps a Java ReadBinaryAPDUSender so C# can call its sendSelectMF through SendSelectMF. A cached
 * callback delegate lets Java reach a managed override of that method. Instances only wrap Java
 * objects already created, through the protected handle constructor, and method lookups go through
 * one member table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol
{
	[Register ("org/jmrtd/protocol/ReadBinaryAPDUSender", DoNotGenerateAcw=true)]
	public class ReadBinaryAPDUSender : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelReadBinaryCapable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/ReadBinaryAPDUSender", typeof (ReadBinaryAPDUSender));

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
		/// No public constructor exists, so instances come only from Java handles. The transfer
		/// value sets whether the wrapper owns the reference.
		/// </summary>
		protected ReadBinaryAPDUSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_sendSelectMF;
		static Delegate GetSendSelectMFHandler ()
		{
			// Built once and then reused. The _PP_V shape takes only the JNI environment and this,
			// and returns nothing.
			if (cb_sendSelectMF == null)
				cb_sendSelectMF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SendSelectMF));
			return cb_sendSelectMF;
		}

		static void n_SendSelectMF (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, so the wrapper lookup must not take
			// ownership of it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.ReadBinaryAPDUSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendSelectMF ();
		}

		[Register ("sendSelectMF", "()V", "GetSendSelectMFHandler")]
		public virtual unsafe void SendSelectMF ()
		{
			// ()V marks a method with no arguments returning void, so there is no result to
			// convert back.
			const string __id = "sendSelectMF.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
