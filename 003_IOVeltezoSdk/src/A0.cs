/*
 * Wraps the Java class A0, a subclass of X0, so C# can build it from a byte array, read and
 * replace its byte-array field c, read the static Charset field d, and call its a and toString
 * methods. Every member goes through the static _members table, which finds Java fields and
 * methods by a "name.signature" string. Each crossing creates JNI local references that the member
 * releases itself, either by handing them over with TransferLocalRef or by an explicit
 * DeleteLocalRef in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A0
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A0", DoNotGenerateAcw=true)]
	public sealed class A0 : global::IO.Veltezo.Sdk.X0 {
		/// <summary>
		/// One table for the class, keyed by its Java name, and every field and method lookup below
		/// depends on it. The names and signatures spelled here must match the Java class exactly,
		/// or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A0", typeof (A0));

		[global::Android.Runtime.Register ("c")]
		public global::System.Collections.Generic.IList<byte> C {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, so the getter does not delete it itself.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("c.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.[B", this, new JniObjectReference (native_value));
				} finally {
					// Once SetValue returns, the Java field holds its own reference to the array.
					// Only the local reference made by ToLocalJniHandle is released here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static global::Java.Nio.Charset.Charset D {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (_members.StaticFields.GetObjectValue ("d.Ljava/nio/charset/Charset;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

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

		internal A0 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe A0 (byte[] p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java-side construction has already bound this peer, so
			// creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([B)V", ((object) this).GetType (), __args);
				// The handle is bound after the Java object is allocated and before its
				// constructor runs, so the object exists on both sides first.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0, so any change the Java constructor made
					// to the bytes shows up in the caller's array. When p0 is null, nothing is
					// copied back or released.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}


		/// <java-name>
		/// a
		/// </java-name>
		[global::Android.Runtime.Register ("a", "(Lio/veltezo/sdk/A8;)V", "")]
		public override unsafe void A (global::IO.Veltezo.Sdk.A8? p0)
		{
			const string __id = "a.(Lio/veltezo/sdk/A8;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Nonvirtual dispatch runs A0's own Java a method, and a null p0 is passed to Java
				// as null.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// toString
		/// </java-name>
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
