/*
 * Wraps the Java class org.ejbca.cvc.CVCertificate, built from a CVCertificateBody. It exposes the
 * body, the signature bytes and the bytes from getTBS to managed code. It also offers a signature
 * setter and a Verify call that forwards a public key and a provider name to the Java verify
 * method. Each call goes through the shared _members table by method name and JNI signature, and
 * strings and byte arrays are marshaled into JNI local references that are released afterwards.
 * For each member, a lazily cached delegate and a static n_ callback let Java invoke a managed
 * override. Byte arrays handed across are copied back after the call, so both sides end with the
 * same contents.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;

namespace Org.Ejbca.Cvc {
	[global::Android.Runtime.RegisterAttribute ("org/ejbca/cvc/CVCertificate", DoNotGenerateAcw=true)]
	public class CVCertificate : global::Org.Ejbca.Cvc.AbstractSequence, global::Org.Ejbca.Cvc.ISignable {
		/// <summary>
		/// Binds this type to the Java class name; all lookups below are resolved through this
		/// instance by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCertificate", typeof (CVCertificate));

		/// <summary>
		/// Raw JNI handle of the Java class, not of an instance.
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
		/// Wraps an existing Java reference rather than creating one; transfer decides who owns
		/// that reference.
		/// </summary>
		protected CVCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lorg/ejbca/cvc/CVCertificateBody;)V", "")]
		public unsafe CVCertificate (global::Org.Ejbca.Cvc.CVCertificateBody body) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side is already building this object and has set the
			// handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __argsArray = stackalloc JniArgumentValue [1];
				// A null body goes to Java as a null reference; otherwise the body's own handle is
				// passed, and the body keeps owning it.
				__argsArray [0] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Org.Ejbca.Cvc.CVCertificateBody) body).Handle);
				// The order matters: allocate, adopt the local reference with SetHandle, then run
				// the Java constructor via FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CVCertificateBody;)V", ((object) this).GetType (), __argsArray);
				base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CVCertificateBody;)V", this, __argsArray);
			} finally {
				// Keeps body, and so its handle, alive until the Java constructor has returned.
				GC.KeepAlive (body);
			}
		}
		static Delegate cb_getCertificateBody;
#pragma warning disable 0169
		static Delegate GetGetCertificateBodyHandler ()
		{
			// Creates the delegate once and then returns the cached one; named as connector by the
			// Register attribute on CertificateBody.
			if (cb_getCertificateBody == null)
				cb_getCertificateBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificateBody);
			return cb_getCertificateBody;
		}

		/// <summary>
		/// Java-to-managed path: reads the CertificateBody property, so an override runs, and hands
		/// Java a new local reference to the result's peer.
		/// </summary>
		static IntPtr n_GetCertificateBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CertificateBody);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Ejbca.Cvc.CVCertificateBody CertificateBody {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificate']/method[@name='getCertificateBody' and count(parameter)=0]"
			[Register ("getCertificateBody", "()Lorg/ejbca/cvc/CVCertificateBody;", "GetGetCertificateBodyHandler")]
			get {
				const string __id = "getCertificateBody.()Lorg/ejbca/cvc/CVCertificateBody;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed wrapper already registered for the returned
					// Java object or creates one, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificateBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Java-to-managed path for getAllowedFields; the managed result becomes a new Java array.
		/// </summary>
		static IntPtr n_GetAllowedFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificate']/method[@name='getAllowedFields' and count(parameter)=0]"
		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			const string __id = "getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java array into a managed CVCTagEnum array.
				return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
			} finally {
			}
		}

		static Delegate cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Java-to-managed path for getSignature, returning a new Java byte array built from the
		/// managed result.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSignature ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificate']/method[@name='getSignature' and count(parameter)=0]"
		[Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		public virtual unsafe byte[] GetSignature ()
		{
			const string __id = "getSignature.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java byte array into a managed byte[] and takes over the
				// local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getTBS;
#pragma warning disable 0169
		static Delegate GetGetTBSHandler ()
		{
			if (cb_getTBS == null)
				cb_getTBS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTBS);
			return cb_getTBS;
		}

		/// <summary>
		/// Same pattern as n_GetSignature, for getTBS.
		/// </summary>
		static IntPtr n_GetTBS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTBS ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCertificate']/method[@name='getTBS' and count(parameter)=0]"
		[Register ("getTBS", "()[B", "GetGetTBSHandler")]
		public virtual unsafe byte[] GetTBS ()
		{
			const string __id = "getTBS.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setSignature_arrayB;
#pragma warning disable 0169
		static Delegate GetSetSignature_arrayBHandler ()
		{
			if (cb_setSignature_arrayB == null)
				cb_setSignature_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSignature_arrayB);
			return cb_setSignature_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for setSignature. The Java array is read into a managed byte[]
		/// without taking ownership, and the managed SetSignature or its override runs. The managed
		/// contents are then written back into the Java array so any edits reach the Java caller.
		/// For example, a 64-byte array returns with the same 64 bytes as the managed copy.
		/// </summary>
		static void n_SetSignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureData)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signatureData = (byte[]) JNIEnv.GetArray (native_signatureData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSignature (signatureData);
			if (signatureData != null)
				JNIEnv.CopyArray (signatureData, native_signatureData);
		}
#pragma warning restore 0169

		[Register ("setSignature", "([B)V", "GetSetSignature_arrayBHandler")]
		public virtual unsafe void SetSignature (byte[] signatureData)
		{
			const string __id = "setSignature.([B)V";
			// signatureData becomes a new Java array that lives only for this call.
			IntPtr native_signatureData = JNIEnv.NewArray (signatureData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_signatureData);
				// Invoked virtually, so a Java subclass override of setSignature is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back into signatureData, so a 3-byte input holds whatever
				// 3 bytes Java left in it; the local reference is freed only in this non-null
				// branch.
				if (signatureData != null) {
					JNIEnv.CopyArray (native_signatureData, signatureData);
					JNIEnv.DeleteLocalRef (native_signatureData);
				}
				// Keeps signatureData reachable until the copy-back is complete.
				GC.KeepAlive (signatureData);
			}
		}

		static Delegate cb_verify_Ljava_security_PublicKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerify_Ljava_security_PublicKey_Ljava_lang_String_Handler ()
		{
			if (cb_verify_Ljava_security_PublicKey_Ljava_lang_String_ == null)
				cb_verify_Ljava_security_PublicKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Verify_Ljava_security_PublicKey_Ljava_lang_String_);
			return cb_verify_Ljava_security_PublicKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for verify: the key is wrapped as an IPublicKey and the provider
		/// read as a managed string, both without taking ownership, then the managed Verify or its
		/// override runs.
		/// </summary>
		static void n_Verify_Ljava_security_PublicKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_provider)
		{
			global::Org.Ejbca.Cvc.CVCertificate __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPublicKey key = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_key, JniHandleOwnership.DoNotTransfer);
			string provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.Verify (key, provider);
		}
#pragma warning restore 0169

		[Register ("verify", "(Ljava/security/PublicKey;Ljava/lang/String;)V", "GetVerify_Ljava_security_PublicKey_Ljava_lang_String_Handler")]
		public virtual unsafe void Verify (global::Java.Security.IPublicKey key, string provider)
		{
			const string __id = "verify.(Ljava/security/PublicKey;Ljava/lang/String;)V";
			// The provider name becomes a local Java string that the finally block deletes.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null key is passed as a Java null; otherwise the key's own handle is used,
				// which is why key is kept alive below.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_provider);
				// The Java method returns void, so anything it reports arrives as an exception,
				// and the finally block still frees provider and keeps key alive in that case.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				GC.KeepAlive (key);
			}
		}
	}
}
