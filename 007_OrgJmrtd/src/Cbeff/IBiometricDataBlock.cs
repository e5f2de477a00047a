/*
 * Lets .NET code use Java objects that implement org.jmrtd.cbeff.BiometricDataBlock, whose one
 * member returns a StandardBiometricHeader. The Register attribute on the interface names
 * IBiometricDataBlockInvoker, which wraps a Java object when no managed type matches it. The
 * invoker checks the object's type, keeps a global reference to its runtime class, and reads the
 * header through a method ID it caches. Going the other way, GetGetStandardBiometricHeaderHandler
 * and n_GetStandardBiometricHeader let Java read the header from a managed implementer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='BiometricDataBlock']"
	[Register ("org/jmrtd/cbeff/BiometricDataBlock", "", "Org.Jmrtd.Cbeff.IBiometricDataBlockInvoker")]
	public partial interface IBiometricDataBlock : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Nullable because the Java getter may return null, which arrives here as no object.
		/// </summary>
		global::Org.Jmrtd.Cbeff.StandardBiometricHeader? StandardBiometricHeader {
			[Register ("getStandardBiometricHeader", "()Lorg/jmrtd/cbeff/StandardBiometricHeader;", "GetGetStandardBiometricHeaderHandler:Org.Jmrtd.Cbeff.IBiometricDataBlockInvoker, jmrtd")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='BiometricDataBlock']"
	[global::Android.Runtime.Register ("org/jmrtd/cbeff/BiometricDataBlock", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:MarkGenerated", Justification = "This is a binding, and not user code.")]
	internal class IBiometricDataBlockInvoker : global::Java.Lang.Object, global::Org.Jmrtd.Cbeff.IBiometricDataBlock {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not to the interface. The
		/// method lookup resolves against it, ThresholdClass returns it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's Java class. In the code shown, only Validate reads it, to
		/// check that a handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so that callers get the wrapper typed as the interface.
		/// </summary>
		public static new global::Org.Jmrtd.Cbeff.IBiometricDataBlock? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlock> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object of the wrong type
		/// therefore fails at once with an InvalidCastException naming its actual Java class and
		/// the interface, instead of failing later on a method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.cbeff.BiometricDataBlock"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it stops a second Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference for the wrapper's lifetime, and the local one is freed
		/// at once.
		/// </summary>
		public IBiometricDataBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getStandardBiometricHeader;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused; the Register attribute on the interface getter names this
		/// method as the route for Java-to-.NET calls.
		/// </summary>
		static Delegate GetGetStandardBiometricHeaderHandler ()
		{
			if (cb_getStandardBiometricHeader == null)
				cb_getStandardBiometricHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStandardBiometricHeader);
			return cb_getStandardBiometricHeader;
		}

		/// <summary>
		/// Called from Java on a managed implementer. It resolves the managed object without owning
		/// the reference and returns the header as a new local reference for the JNI caller.
		/// </summary>
		static IntPtr n_GetStandardBiometricHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Cbeff.IBiometricDataBlock __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.IBiometricDataBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StandardBiometricHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read, then kept for this instance, because it was looked up on this
		/// object's own class.
		/// </summary>
		IntPtr id_getStandardBiometricHeader;
		public global::Org.Jmrtd.Cbeff.StandardBiometricHeader? StandardBiometricHeader {
			get {
				if (id_getStandardBiometricHeader == IntPtr.Zero)
					id_getStandardBiometricHeader = JNIEnv.GetMethodID (class_ref, "getStandardBiometricHeader", "()Lorg/jmrtd/cbeff/StandardBiometricHeader;");
				// CallObjectMethod returns a local reference, and TransferLocalRef passes its
				// ownership to the wrapper that GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.StandardBiometricHeader> (JNIEnv.CallObjectMethod (Handle, id_getStandardBiometricHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ties the interface's JNI name to the invoker type; java_class_ref and JniPeerMembers
		/// both read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/BiometricDataBlock", typeof (IBiometricDataBlockInvoker));
	}
}
