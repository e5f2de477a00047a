using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']"
	[global::Android.Runtime.Register ("org/opencv/core/Mat", DoNotGenerateAcw=true)]
	public partial class Mat : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/core/Mat", typeof (Mat));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected Mat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Mat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_put_IIarrayI;
		static Delegate? cb_put_IIarrayS;
		static Delegate? cb_put_arrayIarrayB;
		static Delegate? cb_put_arrayIarrayBII;
		static Delegate? cb_put_arrayIarrayD;
		static Delegate? cb_put_arrayIarrayF;
		static Delegate? cb_put_arrayIarrayI;
		static Delegate? cb_put_arrayIarrayS;
		static Delegate? cb_release;
		static Delegate? cb_reshape_I;
		static Delegate? cb_reshape_II;
		static Delegate? cb_reshape_IarrayI;
		static Delegate? cb_row_I;
		static Delegate? cb_rowRange_II;
		static Delegate? cb_rowRange_Lorg_opencv_core_Range_;
		static Delegate? cb_rows;
		static Delegate? cb_setTo_Lorg_opencv_core_Mat_;
	}
}
