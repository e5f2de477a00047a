/*
 * Wraps the Java class org/jmrtd/lds/icao/DG7File as a managed subclass of
 * DisplayedImageDataGroup, with two public constructors. One reads the data group from a .NET
 * Stream, and the other builds it from a list of DisplayedImageInfo. Each one converts its
 * argument to a local JNI reference, creates the Java object with the matching constructor
 * signature, and frees the reference in a finally block. A protected constructor instead wraps a
 * Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Org.Jmrtd.Lds.Icao
{
	[global::Android.Runtime.Register("org/jmrtd/lds/icao/DG7File", DoNotGenerateAcw = true)]
	public class DG7File : Org.Jmrtd.Lds.DisplayedImageDataGroup
	{
		/// <summary>
		/// Resolves the Java class by its exact JNI name; the constructor signatures below are
		/// looked up through this shared table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG7File", typeof (DG7File));

		/// <summary>
		/// Declared new to hide the base class's class_ref with this class's own Java class handle.
		/// </summary>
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
			// Comes from the same _members table as ThresholdClass, so the managed type and the
			// Java class it reports stay in step.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over ownership
		/// of javaReference.
		/// </summary>
		protected DG7File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods provides information about the method being invoked.")]
		public unsafe DG7File (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				// TransferLocalRef hands the local reference returned by creation over to this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java constructor has finished
				// reading through the adapter.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods provides information about the method being invoked.")]
		public unsafe DG7File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.DisplayedImageInfo> images) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a java.util.List from the managed list; a null or empty list is passed on,
			// and the Java constructor decides whether to accept it.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.DisplayedImageInfo>.ToLocalJniHandle (images);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_images);
				// Matches the Java constructor that takes one java.util.List rather than the
				// InputStream overload above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_images);
				// Keeps the managed list alive until the JNI call that uses its converted copy has
				// returned.
				global::System.GC.KeepAlive (images);
			}
		}
	}
}
