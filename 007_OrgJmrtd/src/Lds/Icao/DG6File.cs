/*
 * Wraps the Java class org/jmrtd/lds/icao/DG6File as a managed subclass of
 * DisplayedImageDataGroup. It can be created from a .NET Stream or rebound to an existing Java
 * object. The static peer-member table resolves the Java class and its constructor. Construction
 * turns the stream into a Java InputStream, lets the Java constructor read it, and then frees the
 * temporary reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Org.Jmrtd.Lds.Icao
{
	[global::Android.Runtime.Register("org/jmrtd/lds/icao/DG6File", DoNotGenerateAcw = true)]
	public class DG6File : Org.Jmrtd.Lds.DisplayedImageDataGroup
	{
		/// <summary>
		/// One table per class, shared by all instances and keyed by the JNI class name, which must
		/// match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG6File", typeof (DG6File));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods provides information about the method being invoked.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.ManagedPeerType provides information about the type being instantiated.")]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DG6File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods provides information about the method being invoked.")]
		public unsafe DG6File (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when the runtime
			// activates a managed subclass, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Gives the Java constructor a java.io.InputStream view of the managed stream as a
			// local JNI reference, which the finally block must delete.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// The signature string picks the Java constructor that takes one InputStream;
				// SetHandle binds this wrapper between starting and finishing the creation.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the adapter's local reference never leaks.
				JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}
	}
}
