/*
 * Lets managed code drive the Java CVCAuthenticatedRequest class. Each member forwards through the
 * shared _members table to the Java method with the matching name and JNI signature. Arguments are
 * turned into JNI handles, and results come back as managed wrappers or copied arrays. The public
 * constructor builds the Java object in two steps and attaches this instance's handle between
 * them. For every virtual member, a cached delegate and an n_ callback route calls that Java makes
 * on a managed subclass to the managed override. Signature bytes are copied between managed and
 * Java arrays in both directions around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// <para>The authenticated request contains the authentication of the terminal with its authentication certificate (Request) link to public key of its issuer Certification Authority (CAReference) and the  signature</para>
	/// </summary>
	/// <java-name>
	/// org/ejbca/cvc/CVCAuthenticatedRequest
	/// </java-name>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCAuthenticatedRequest", DoNotGenerateAcw=true)]
	public class CVCAuthenticatedRequest : global::Org.Ejbca.Cvc.AbstractSequence, global::Org.Ejbca.Cvc.ISignable {
		/// <summary>
		/// Holds the Java class name and managed type that every call below uses to find its Java
		/// method or constructor by name and JNI signature. It is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCAuthenticatedRequest", typeof (CVCAuthenticatedRequest));

		/// <summary>
		/// Returns the JNI class reference resolved from _members. The new modifier hides the base
		/// type's class_ref, so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// This property and ThresholdType report the Java class and managed type this binding
		/// wraps, for use by the base Java.Lang.Object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the
		/// given reference. GetObject uses this when it turns a Java object returned from a call
		/// into a managed instance.
		/// </summary>
		protected CVCAuthenticatedRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CVCAuthenticatedRequest']/constructor[@name='CVCAuthenticatedRequest' and count(parameter)=2 and parameter[1][@type='org.ejbca.cvc.CVCertificate'] and parameter[2][@type='org.ejbca.cvc.CAReferenceField']]"
		[Register (".ctor", "(Lorg/ejbca/cvc/CVCertificate;Lorg/ejbca/cvc/CAReferenceField;)V", "")]
		public unsafe CVCAuthenticatedRequest (global::Org.Ejbca.Cvc.CVCertificate cvcert, global::Org.Ejbca.Cvc.CAReferenceField caReference) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the base constructor already bound this instance to a
			// Java object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (cvcert == null ? IntPtr.Zero : cvcert.Handle);
				__args [1] = new JniArgumentValue (caReference == null ? IntPtr.Zero : caReference.Handle);
				// The steps run in this order: allocate the Java object, adopt its local reference
				// as this instance's handle, then finish the constructor. As a result, the managed
				// peer is already bound when the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ejbca/cvc/CVCertificate;Lorg/ejbca/cvc/CAReferenceField;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ejbca/cvc/CVCertificate;Lorg/ejbca/cvc/CAReferenceField;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call returns, so their
				// handles stay valid while Java reads them.
				GC.KeepAlive (cvcert);
				GC.KeepAlive (caReference);
			}
		}

		/// <summary>
		/// Caches the Java-to-managed callback. It is built on first request by the handler named
		/// in the getter's Register attribute and reused afterwards.
		/// </summary>
		static Delegate cb_getAuthorityReference;
#pragma warning disable 0169
		static Delegate GetGetAuthorityReferenceHandler ()
		{
			if (cb_getAuthorityReference == null)
				cb_getAuthorityReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorityReference);
			return cb_getAuthorityReference;
		}

		/// <summary>
		/// Entry point when Java calls getAuthorityReference on this object. It finds the managed
		/// instance for native__this without taking ownership and reads the managed property, so a
		/// subclass override runs. It then returns a new local reference to the resulting Java
		/// object.
		/// </summary>
		static IntPtr n_GetAuthorityReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AuthorityReference);
		}
#pragma warning restore 0169

		static Delegate cb_getRequest;
#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequest);
			return cb_getRequest;
		}

		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAuthorityReference
		/// </java-name>
		public unsafe virtual global::Org.Ejbca.Cvc.CAReferenceField AuthorityReference {
			[global::Android.Runtime.Register ("getAuthorityReference", "()Lorg/ejbca/cvc/CAReferenceField;", "GetGetAuthorityReferenceHandler")]
			get {
				const string __id = "getAuthorityReference.()Lorg/ejbca/cvc/CAReferenceField;";
				// Calls the Java getter by its name-and-signature id. The returned local reference
				// goes to GetObject with TransferLocalRef, so the wrapper takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CAReferenceField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getRequest
		/// </java-name>
		public unsafe virtual global::Org.Ejbca.Cvc.CVCertificate Request {
			[global::Android.Runtime.Register ("getRequest", "()Lorg/ejbca/cvc/CVCertificate;", "GetGetRequestHandler")]
			get {
				const string __id = "getRequest.()Lorg/ejbca/cvc/CVCertificate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllowedFields;
#pragma warning disable 0169
		static Delegate GetGetAllowedFieldsHandler ()
		{
			if (cb_getAllowedFields == null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllowedFields);
			return cb_getAllowedFields;
		}

		/// <summary>
		/// Copies the managed tag array into a new Java array for the Java caller.
		/// </summary>
		static IntPtr n_GetAllowedFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAllowedFields ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the tags the Java object accepts as its fields. GetArray copies the Java array
		/// into a new managed array and releases the local reference.
		/// </summary>
		[Register ("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe global::Org.Ejbca.Cvc.CVCTagEnum[] GetAllowedFields ()
		{
			const string __id = "getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::Org.Ejbca.Cvc.CVCTagEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.CVCTagEnum));
		}

		static Delegate cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSignature ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// getSignature
		/// </java-name>
		[Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		public unsafe virtual byte[] GetSignature ()
		{
			// Each call yields a fresh managed copy of the Java byte array. Editing the result
			// leaves the Java object's signature unchanged; SetSignature is the way to change it.
			const string __id = "getSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getTBS;
#pragma warning disable 0169
		static Delegate GetGetTBSHandler ()
		{
			if (cb_getTBS == null)
				cb_getTBS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTBS);
			return cb_getTBS;
		}

		static IntPtr n_GetTBS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTBS ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTBS
		/// </java-name>
		[Register ("getTBS", "()[B", "GetGetTBSHandler")]
		public unsafe virtual byte[] GetTBS ()
		{
			// Like GetSignature, this returns a fresh managed copy of the bytes produced by the
			// Java getTBS.
			const string __id = "getTBS.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setSignature_arrayB;
#pragma warning disable 0169
		static Delegate GetSetSignature_arrayBHandler ()
		{
			if (cb_setSignature_arrayB == null)
				cb_setSignature_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignature_arrayB);
			return cb_setSignature_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for setSignature. It copies the Java bytes into a managed array and
		/// lets the managed override run. It then writes that array back into the Java array, so
		/// the Java caller sees any changes the override made. When the array arrives as null,
		/// nothing is copied back.
		/// </summary>
		static void n_SetSignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureData)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] signatureData = (byte[]) JNIEnv.GetArray (native_signatureData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSignature (signatureData);
			if (signatureData != null)
				JNIEnv.CopyArray (signatureData, native_signatureData);
		}
#pragma warning restore 0169

		[Register ("setSignature", "([B)V", "GetSetSignature_arrayBHandler")]
		public unsafe virtual void SetSignature (byte[] signatureData)
		{
			// NewArray copies the managed bytes into a new Java array. This method owns that local
			// reference and releases it in the finally block.
			IntPtr native_signatureData = JNIEnv.NewArray (signatureData);
			try {
				const string __id = "setSignature.([B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_signatureData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the Java call, any changes Java made to the array are copied back into the
				// caller's managed array, and then the local reference is deleted. This step is
				// skipped for a null argument.
				if (signatureData != null) {
					JNIEnv.CopyArray (native_signatureData, signatureData);
					JNIEnv.DeleteLocalRef (native_signatureData);
				}
				GC.KeepAlive (signatureData);
			}
		}

		static Delegate cb_verify_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetVerify_Ljava_security_PublicKey_Handler ()
		{
			if (cb_verify_Ljava_security_PublicKey_ == null)
				cb_verify_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Verify_Ljava_security_PublicKey_);
			return cb_verify_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Java-to-managed path for verify. It resolves both the instance and the key from their
		/// handles without taking ownership, then runs the managed Verify so that an override is
		/// used.
		/// </summary>
		static void n_Verify_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pubKey)
		{
			global::Org.Ejbca.Cvc.CVCAuthenticatedRequest __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPublicKey pubKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_pubKey, JniHandleOwnership.DoNotTransfer);
			__this.Verify (pubKey);
		}
#pragma warning restore 0169

		[Register ("verify", "(Ljava/security/PublicKey;)V", "GetVerify_Ljava_security_PublicKey_Handler")]
		public unsafe virtual void Verify (global::Java.Security.IPublicKey pubKey)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The key arrives as an interface, so it is cast to Java.Lang.Object to reach its
				// JNI handle. A null key is passed as a Java null.
				__args [0] = new JniArgumentValue (pubKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) pubKey).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("verify.(Ljava/security/PublicKey;)V", this, __args);
			} finally {
				GC.KeepAlive (pubKey);
			}
		}

	}
}
