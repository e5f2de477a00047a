/*
 * Binds the Java enum A2 so C# can look up a constant by name, get all constants as an array, and
 * read the class's static fields a to f. ValueOf and Values call the enum's static methods.
 * Properties A to E each read one static field of type A2, and F reads a static A2 array. Every
 * getter asks the Java class again on each call through the shared _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A2
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A2", DoNotGenerateAcw=true)]
	public sealed class A2 : global::Java.Lang.Enum {
		/// <summary>
		/// ValueOf, Values and the field names below resolve only if they match the Java class
		/// registered under this name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A2", typeof (A2));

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

		internal A2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe A2 (string p0, int p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/A2;", "")]
		public static unsafe global::IO.Veltezo.Sdk.A2? ValueOf (string p0)
		{
			// The name becomes a Java string, which is released in the finally block whether the
			// lookup succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's enum valueOf needs the exact constant name. A name with different case,
				// or one that names no constant, makes the Java call throw instead of returning
				// null.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/A2;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lio/veltezo/sdk/A2;", "")]
		public static unsafe global::IO.Veltezo.Sdk.A2? []? Values ()
		{
			// GetArray turns the returned Java array into an A2[] with one wrapper per element, in
			// Java's order, and releases the array's local reference.
			return (global::IO.Veltezo.Sdk.A2? []?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/A2;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.A2));
		}

		[global::Android.Runtime.Register ("a")]
		public static global::IO.Veltezo.Sdk.A2? A {
			get {
				// Reads static field a on every call. The result is typed nullable because the
				// Java field can hold null.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (_members.StaticFields.GetObjectValue ("a.Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public static global::IO.Veltezo.Sdk.A2? B {
			get {
				// Same pattern as A: field b is read fresh each time and may be null.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (_members.StaticFields.GetObjectValue ("b.Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public static global::IO.Veltezo.Sdk.A2? C {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (_members.StaticFields.GetObjectValue ("c.Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static global::IO.Veltezo.Sdk.A2? D {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (_members.StaticFields.GetObjectValue ("d.Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e")]
		public static global::IO.Veltezo.Sdk.A2? E {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.A2> (_members.StaticFields.GetObjectValue ("e.Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f")]
		public static global::System.Collections.Generic.IList<global::IO.Veltezo.Sdk.A2>? F {
			get {
				// Field f holds a Java A2[], which is returned as an IList through JavaArray. Like
				// the other fields, it is read on every access.
				return (global::System.Collections.Generic.IList<global::IO.Veltezo.Sdk.A2>?) global::Android.Runtime.JavaArray<global::IO.Veltezo.Sdk.A2>.FromJniHandle (_members.StaticFields.GetObjectValue ("f.[Lio/veltezo/sdk/A2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
