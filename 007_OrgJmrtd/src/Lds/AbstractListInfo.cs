using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {
	/// <summary>
	/// Base of the biometric records that hold a list of sub-records (face, finger and iris infos):
	/// each reads and writes its record with its sub-records.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='AbstractListInfo']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"R extends java.io.Serializable"})]
	[global::Android.Runtime.Register ("org/jmrtd/lds/AbstractListInfo", DoNotGenerateAcw=true)]
	public abstract class AbstractListInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/AbstractListInfo", typeof (AbstractListInfo));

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

		protected AbstractListInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			if (cb_readObject_Ljava_io_InputStream_ == null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.AbstractListInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var stream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadObject (stream);
		}
#pragma warning restore 0169

		[Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		public abstract void ReadObject (global::System.IO.Stream inputStream);

		static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeObject_Ljava_io_OutputStream_ == null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.AbstractListInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var stream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteObject (stream);
		}
#pragma warning restore 0169

		[Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		public abstract void WriteObject (global::System.IO.Stream outputStream);
	}
}
