/*
 * Wraps a Java class so managed code can call its static main entry point through JNI. A single
 * static peer-member table, built from the Java class name, supplies the class handle and the
 * method lookup that every member uses. Main turns the managed string array into a Java array and
 * invokes the Java method. It then copies the array back and releases the local reference in a
 * finally block.
 */
namespace Org.Ejbca.Cvc.Example {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc.example']/class[@name='Parse']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/example/Parse", DoNotGenerateAcw=true)]
	public sealed class Parse : global::Java.Lang.Object {

		internal static new global::System.IntPtr class_ref {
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
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is created once per type. class_ref, ThresholdClass, JniPeerMembers and Main
		/// all resolve the Java class through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/ejbca/cvc/example/Parse", typeof (Parse));

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to treat ownership
		/// of that handle.
		/// </summary>
		internal Parse (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] args)
		{
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				// One argument slot, matching the single String[] parameter in the JNI signature
				// passed below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				// The copy-back and release run only when args is non-null, so elements the Java
				// method changed appear in args before the local reference is freed.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
				// Keeps args reachable until the Java call and the copy-back have finished.
				global::System.GC.KeepAlive (args);
			}
		}
	}

}
