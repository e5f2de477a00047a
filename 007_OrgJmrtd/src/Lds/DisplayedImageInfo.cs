using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {

	/// <summary>
	/// The cached callback delegates below let managed subclasses override getRecordLength,
	/// readObject and writeObject so that Java callers reach the override.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/lds/DisplayedImageInfo", DoNotGenerateAcw=true)]
	public class DisplayedImageInfo : global::Org.Jmrtd.Lds.AbstractImageInfo {
		/// <summary>
		/// These fields are filled lazily by the matching Get…Handler method and reused for every
		/// later registration.
		/// </summary>
		private static global::System.Delegate? cb_getRecordLength;
		private static global::System.Delegate? cb_readObject_Ljava_io_InputStream_;
		private static global::System.Delegate? cb_writeObject_Ljava_io_OutputStream_;

		[global::Android.Runtime.Register ("DISPLAYED_PORTRAIT_TAG")]
		public const int DisplayedPortraitTag = (int) 24384;

		[global::Android.Runtime.Register ("DISPLAYED_SIGNATURE_OR_MARK_TAG")]
		public const int DisplayedSignatureOrMarkTag = (int) 24387;

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base binding tell this exact type from a
		/// managed subclass when it chooses between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DisplayedImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='DisplayedImageInfo']/constructor[@name='DisplayedImageInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(I[B)V", "")]
		public unsafe DisplayedImageInfo (int type, byte[] imageBytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor receives this Java-side copy of imageBytes, not the managed
			// array itself.
			IntPtr native_imageBytes = JNIEnv.NewArray (imageBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_imageBytes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
			} finally {
				if (imageBytes != null) {
					// Copies the Java array back so that changes the Java constructor made to it
					// show in the caller's array. Both the copy and the delete are skipped when
					// imageBytes is null.
					JNIEnv.CopyArray (native_imageBytes, imageBytes);
					JNIEnv.DeleteLocalRef (native_imageBytes);
				}
				GC.KeepAlive (imageBytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='DisplayedImageInfo']/constructor[@name='DisplayedImageInfo' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DisplayedImageInfo (global::System.IO.Stream @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__in);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__in);
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// The runtime calls this when it registers the Java-side override. The delegate is built
		/// once and then reused.
		/// </summary>
		static Delegate GetGetRecordLengthHandler ()
		{
			if (cb_getRecordLength == null)
				cb_getRecordLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRecordLength);
			return cb_getRecordLength;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for native__this and reads its
		/// RecordLength, so a managed override is honoured. DoNotTransfer leaves the reference
		/// owned by the JNI caller.
		/// </summary>
		static long n_GetRecordLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.DisplayedImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.DisplayedImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordLength;
		}

		public override unsafe long RecordLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='DisplayedImageInfo']/method[@name='getRecordLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordLength", "()J", "GetGetRecordLengthHandler")]
			get {
				const string __id = "getRecordLength.()J";

				// For a managed subclass, the threshold members make this a non-virtual call to
				// the Java method. That keeps it from looping back into the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			if (cb_readObject_Ljava_io_InputStream_ == null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.DisplayedImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.DisplayedImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java stream without taking ownership of its reference, so the Java caller
			// still owns it.
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			__this.ReadObject (p0!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='DisplayedImageInfo']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadObject (global::System.IO.Stream inputStream)
		{
			const string __id = "readObject.(Ljava/io/InputStream;)V";
			// The local reference is deleted in finally whether or not readObject throws, and the
			// stream is kept alive until the call returns.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeObject_Ljava_io_OutputStream_ == null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.DisplayedImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.DisplayedImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with reading, the Java caller keeps ownership of the output stream reference.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.WriteObject (p0!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='DisplayedImageInfo']/method[@name='writeObject' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteObject (global::System.IO.Stream outputStream)
		{
			const string __id = "writeObject.(Ljava/io/OutputStream;)V";
			// The adapter's local reference must be freed in finally, because each call makes a
			// new one.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
				GC.KeepAlive (outputStream);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/DisplayedImageInfo", typeof (DisplayedImageInfo));
	}
}
