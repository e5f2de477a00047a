/*
 * Declares the managed side of the abstract Java class A3, plus a concrete A3Invoker for it. A3
 * itself cannot be instantiated, so the runtime uses A3Invoker to wrap a Java object of A3, or of
 * a subclass that has no managed binding of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A3
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A3", DoNotGenerateAcw=true)]
	public abstract class A3 : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by A3's Java name and tied to typeof(A3). ThresholdType therefore reports A3 for
		/// subclasses that do not override it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A3", typeof (A3));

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

		/// <summary>
		/// Protected, so only subclasses such as A3Invoker can wrap an existing Java handle.
		/// </summary>
		protected A3 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/veltezo/sdk/A3", DoNotGenerateAcw=true)]
	internal class A3Invoker : A3 {
		/// <summary>
		/// A second table for the same Java class, tied to A3Invoker, so the runtime sees A3Invoker
		/// as the managed peer type when it wraps through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A3", typeof (A3Invoker));

		public A3Invoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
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
		protected override global::System.Type ThresholdType {
			// Reports A3Invoker instead of A3, matching the table above.
			get { return _members.ManagedPeerType; }
		}
	}
}
