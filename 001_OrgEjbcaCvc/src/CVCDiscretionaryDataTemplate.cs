/*
 * Wraps the Java class org.ejbca.cvc.CVCDiscretionaryDataTemplate so managed code can build one
 * from an OID string and a byte array, and read its object identifier, allowed fields and
 * extension data. Every call goes through the shared _members table, which finds Java methods by
 * name and JNI signature and turns results back into managed strings and arrays. Each readable
 * member has two halves. One is a managed method that invokes the Java method. The other is a
 * static n_ callback, reached through a lazily cached delegate, that lets Java call a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	[global::Android.Runtime.RegisterAttribute ("org/ejbca/cvc/CVCDiscretionaryDataTemplate", DoNotGenerateAcw=true)]
	public class CVCDiscretionaryDataTemplate : global::Org.Ejbca.Cvc.AbstractSequence {
		/// <summary>
		/// Binds this type to the Java class name; every constructor and method lookup below is
		/// resolved through this one instance, keyed by name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCDiscretionaryDataTemplate", typeof (CVCDiscretionaryDataTemplate));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of an instance, for wrapper code that needs
		/// the class object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Reports this class's Java handle to the base wrapper, the same value class_ref and
		/// JniPeerMembers expose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer states
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected CVCDiscretionaryDataTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Ljava/lang/String;[B)V", "")]
		public unsafe CVCDiscretionaryDataTemplate (string oid, byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the object is being created from the Java side, and
			// then no second Java instance may be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// oid and data become JNI local references here; both are released in the finally
			// block, so a throwing Java constructor does not leak them.
			IntPtr __args = JNIEnv.NewString (oid);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __argsArray = stackalloc JniArgumentValue [2];
				__argsArray [0] = new JniArgumentValue (__args);
				__argsArray [1] = new JniArgumentValue (native_data);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// adopts the returned local reference, and only then does FinishCreateInstance run
				// the Java constructor; reordering would leave this wrapper without a handle
				// during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[B)V", ((object) this).GetType (), __argsArray);
				base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[B)V", this, __argsArray);
			} finally {
				JNIEnv.DeleteLocalRef (__args);
				// The Java constructor could write into the array, so its contents are copied back
				// into data: a 4-byte data array ends up holding the 4 bytes the Java array holds
				// afterwards. This is skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has finished.
				GC.KeepAlive (data);
			}
		}
		static Delegate cb_getObjectIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and reuses it afterwards; the Register
		/// attribute on ObjectIdentifier names this method as its connector.
		/// </summary>
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		/// <summary>
		/// Runs when Java calls getObjectIdentifier: it finds the managed wrapper without taking
		/// ownership of the reference, then reads the property, so a managed override runs, and
		/// returns a new local Java string.
		/// </summary>
		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
#pragma warning restore 0169

		public virtual unsafe string ObjectIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCDiscretionaryDataTemplate']/method[@name='getObjectIdentifier' and count(parameter)=0]"
			[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				try {
					// Invokes the Java method virtually; GetString takes over the returned local
					// reference and frees it after building the managed string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAllowedFields;
#pragma warning disable 0169
		static Delegate GetGetAllowedFieldsHandler ()
		{
			if (cb_getAllowedFields == null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllowedFields);
			return cb_getAllowedFields;
		}

		/// <summary>
		/// Java-to-managed path for getAllowedFields; the managed result is turned into a new Java
		/// array before it is returned.
		/// </summary>
		static IntPtr n_GetAllowedFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCDiscretionaryDataTemplate']/method[@name='getAllowedFields' and count(parameter)=0]"
		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			const string __id = "getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java array into a managed CVCTagEnum array and takes over
				// the local reference.
				return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
			} finally {
			}
		}

		static Delegate cb_getExtensionData;
#pragma warning disable 0169
		static Delegate GetGetExtensionDataHandler ()
		{
			if (cb_getExtensionData == null)
				cb_getExtensionData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensionData);
			return cb_getExtensionData;
		}

		static IntPtr n_GetExtensionData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same Java-to-managed pattern as n_GetAllowedFields, with a byte array as the result.
			return JNIEnv.NewArray (__this.GetExtensionData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCDiscretionaryDataTemplate']/method[@name='getExtensionData' and count(parameter)=0]"
		[Register ("getExtensionData", "()[B", "GetGetExtensionDataHandler")]
		public virtual unsafe byte[] GetExtensionData ()
		{
			const string __id = "getExtensionData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as GetAllowedFields, with byte as the element type.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
