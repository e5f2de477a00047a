/*
 * Wraps the Java class A9, which can be created with no arguments and has a static boolean field
 * a. The A property reads and writes that field directly on the Java class. Its value is therefore
 * shared by every A9 and by any Java code that uses the same field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A9
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A9", DoNotGenerateAcw=true)]
	public sealed class A9 : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A9", typeof (A9));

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

		internal A9 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe A9 () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java-side construction has already bound this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes a null argument pointer. SetHandle still has to
			// run between allocation and the Java constructor call.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("a")]
		public static bool A {
			get {
				return _members.StaticFields.GetBooleanValue ("a.Z");
			}
			set {
				// A write takes effect on the Java side at once; no managed copy of the flag
				// exists to keep in sync.
				_members.StaticFields.SetValue ("a.Z", value);
			}
		}
	}
}
