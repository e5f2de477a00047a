using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc
{
	/// <summary>
	/// Managed peer of Java CVCObject, the root of every CVC data field and sequence. Subclasses
	/// supply Encode, and Java reaches a managed override through the handler below.
	/// </summary>
	[Register("org/ejbca/cvc/CVCObject", DoNotGenerateAcw = true)]
	public abstract class CVCObject : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/CVCObject", typeof(CVCObject));

		static Delegate cb_encode_Ljava_io_DataOutputStream_;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected CVCObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static Delegate GetEncode_Ljava_io_DataOutputStream_Handler()
		{
			if (cb_encode_Ljava_io_DataOutputStream_ == null)
				cb_encode_Ljava_io_DataOutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Encode_Ljava_io_DataOutputStream_));
			return cb_encode_Ljava_io_DataOutputStream_;
		}

		static int n_Encode_Ljava_io_DataOutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			var __this = Java.Lang.Object.GetObject<CVCObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @out = Java.Lang.Object.GetObject<Java.IO.DataOutputStream>(native__out, JniHandleOwnership.DoNotTransfer);
			return __this.Encode(@out);
		}

		/// <summary>
		/// Writes the DER encoding of this object to the stream and returns the number of bytes
		/// written.
		/// </summary>
		[Register("encode", "(Ljava/io/DataOutputStream;)I", "GetEncode_Ljava_io_DataOutputStream_Handler")]
		protected abstract int Encode(Java.IO.DataOutputStream @out);
	}

	[Register("org/ejbca/cvc/CVCObject", DoNotGenerateAcw = true)]
	internal class CVCObjectInvoker : CVCObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/CVCObject", typeof(CVCObjectInvoker));

		public CVCObjectInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register("encode", "(Ljava/io/DataOutputStream;)I", "GetEncode_Ljava_io_DataOutputStream_Handler")]
		protected override unsafe int Encode(Java.IO.DataOutputStream @out)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method("encode.(Ljava/io/DataOutputStream;)I", this, __args);
			} finally {
				GC.KeepAlive(@out);
			}
		}
	}
}
