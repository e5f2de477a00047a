/*
 * Wraps the Java class org/jmrtd/lds/icao/DG5File, adding only constructors: one from a .NET
 * stream and one from a list of DisplayedImageInfo. Each turns its argument into a JNI local
 * reference, creates the Java object through _members and releases the reference. All other
 * behavior comes from DisplayedImageDataGroup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao {

	/// <summary>
	/// Maps to the Java class of this JNI name with no extra Java wrapper generated.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG5File", DoNotGenerateAcw=true)]
	public class DG5File : global::Org.Jmrtd.Lds.DisplayedImageDataGroup {
		/// <summary>
		/// Hides the base class_ref so this type reports the DG5File Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer sets who owns javaReference.
		/// </summary>
		protected DG5File (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]

		public unsafe DG5File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this peer.
			if (Handle != IntPtr.Zero)
				return;

			var __id_0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				// Runtime type is used so a managed subclass gets its own Java peer class; the
				// handle is set before FinishCreateInstance so callbacks can find this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (inputStream);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DG5File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.DisplayedImageInfo> images)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the image list to a Java List local reference, freed in the finally block
			// after the constructor call.
			var __id_0 = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.DisplayedImageInfo>.ToLocalJniHandle (images);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (images);
			}
		}

		/// <summary>
		/// Member table for this class, used by both constructors to find the Java constructors by
		/// signature.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/jmrtd/lds/icao/DG5File", typeof (DG5File));
	}
}
