/*
 * Binds the Java class A8, an InputStream built from a ByteArrayInputStream, so .NET code can
 * create one and read bytes through its Java implementation. The stream keeps a DataInputStream in
 * field a, exposed as property A. A0.A takes an A8 argument, so an A8 made here can be passed to
 * an A0.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A8
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A8", DoNotGenerateAcw=true)]
	public sealed class A8 : global::Java.IO.InputStream {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A8", typeof (A8));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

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

		internal A8 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/ByteArrayInputStream;)V", "")]
		public unsafe A8 (global::Java.IO.ByteArrayInputStream? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 is passed to Java as null rather than rejected here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/ByteArrayInputStream;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/ByteArrayInputStream;)V", this, __args);
			} finally {
				// p0 is kept alive until the Java constructor returns, because only its raw handle
				// was passed.
				global::System.GC.KeepAlive (p0);
			}
		}


		[global::Android.Runtime.Register ("a")]
		public global::Java.IO.DataInputStream A {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.DataInputStream> (_members.InstanceFields.GetObjectValue ("a.Ljava/io/DataInputStream;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Replaces the Java field with the given DataInputStream, and the local reference
				// is freed after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("a.Ljava/io/DataInputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// read
		/// </java-name>
		[global::Android.Runtime.Register ("read", "()I", "")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			// Runs A8's Java read(). By the InputStream contract, the result is a byte from 0 to
			// 255, or -1 at end of stream.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		/// <java-name>
		/// read
		/// </java-name>
		[global::Android.Runtime.Register ("read", "([BII)I", "")]
		public override unsafe int Read (byte[]? p0, int p1, int p2)
		{
			const string __id = "read.([BII)I";
			// Java cannot write into a .NET array, so a Java array is made from p0 for the Java
			// read to fill.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				if (p0 != null) {
					// The bytes are copied back into p0 even when the read throws. For example,
					// with p0 = new byte[8], p1 = 2 and p2 = 4, the InputStream contract limits
					// writes to p0[2] through p0[5], and the result is the count written or -1 at
					// end of stream.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
