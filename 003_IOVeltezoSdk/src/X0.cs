using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {

	/// <summary>
	/// Abstract base of A0: reads its data from an A8 stream.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk']/class[@name='X0']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/X0", DoNotGenerateAcw=true)]
	public abstract partial class X0 : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/X0", typeof (X0));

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

		protected X0 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_a_Lio_veltezo_sdk_A8_;
#pragma warning disable 0169
		static Delegate GetA_Lio_veltezo_sdk_A8_Handler ()
		{
			if (cb_a_Lio_veltezo_sdk_A8_ == null)
				cb_a_Lio_veltezo_sdk_A8_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_A_Lio_veltezo_sdk_A8_);
			return cb_a_Lio_veltezo_sdk_A8_;
		}

		static void n_A_Lio_veltezo_sdk_A8_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<X0> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A8> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.A (p0!);
		}
#pragma warning restore 0169

		[Register ("a", "(Lio/veltezo/sdk/A8;)V", "GetA_Lio_veltezo_sdk_A8_Handler")]
		public abstract void A (global::IO.Veltezo.Sdk.A8? p0);
	}

	/// <summary>
	/// Wraps Java instances typed as the abstract X0; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/X0", DoNotGenerateAcw=true)]
	internal partial class X0Invoker : X0 {
		public X0Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/X0", typeof (X0Invoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe void A (global::IO.Veltezo.Sdk.A8? p0)
		{
			const string __id = "a.(Lio/veltezo/sdk/A8;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
