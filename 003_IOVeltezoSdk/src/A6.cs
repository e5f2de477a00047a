/*
 * Wraps Java A6 objects that already exist on the Java side. It adds no fields or methods beyond
 * Java.Lang.Object. Its only constructor adopts an existing handle, so C# gets an A6 from Java
 * code rather than creating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {
	/// <java-name>
	/// io/veltezo/sdk/A6
	/// </java-name>
	[global::Android.Runtime.Register ("io/veltezo/sdk/A6", DoNotGenerateAcw=true)]
	public sealed class A6 : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/A6", typeof (A6));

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
		/// transfer decides whether this wrapper takes ownership of javaReference or leaves it with
		/// the caller.
		/// </summary>
		internal A6 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
