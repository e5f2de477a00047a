/*
 * Exposes the Java class org/jmrtd/cert/CardVerifiableCertificate to C# as a subclass of the Java
 * Certificate binding, forwarding every property and method across JNI. Each public member builds
 * a "name.signature" id, passes it with converted arguments to the shared static _members table,
 * and turns the returned JNI local reference into a managed string, array or wrapper object. Going
 * the other way, each member has a cached static delegate and an n_ callback, named in its
 * Register attribute, so Java code calling that method on a managed subclass reaches the C#
 * override. Temporary Java strings and arrays are released in finally blocks. The constructor must
 * allocate the Java object, bind its handle to this wrapper, and only then finish construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cert {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true stops an Android callable
	/// wrapper class from being produced for this type itself, so only managed subclasses get one.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/cert/CardVerifiableCertificate", DoNotGenerateAcw=true)]
	public class CardVerifiableCertificate : global::Java.Security.Cert.Certificate {
		/// <summary>
		/// JNI class handle for the Java type, read from _members; it is declared new so it hides
		/// the base class's own class_ref.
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves the caller's reference alone.
		/// </summary>
		protected CardVerifiableCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the getAuthorityReference callback, created on first request and then
		/// reused; each cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_getAuthorityReference;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AuthorityReference, so the runtime calls it when it
		/// registers native methods for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetAuthorityReferenceHandler ()
		{
			if (cb_getAuthorityReference == null)
				cb_getAuthorityReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorityReference);
			return cb_getAuthorityReference;
		}

		/// <summary>
		/// Entry point when Java calls getAuthorityReference on a managed subclass; the incoming
		/// reference belongs to the JNI frame, hence DoNotTransfer, and the property read
		/// dispatches to any C# override.
		/// </summary>
		static IntPtr n_GetAuthorityReference (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back as a new local reference, which Java takes ownership of when
			// the call returns.
			return JNIEnv.ToLocalJniHandle (__this.AuthorityReference);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually; TransferLocalRef makes the returned wrapper own and
		/// release the local reference, and a null Java result gives null.
		/// </summary>
		public virtual unsafe global::Org.Jmrtd.Cert.CVCPrincipal? AuthorityReference {
			[global::Android.Runtime.Register ("getAuthorityReference", "()Lorg/jmrtd/cert/CVCPrincipal;", "GetGetAuthorityReferenceHandler")]
			get {
				const string __id = "getAuthorityReference.()Lorg/jmrtd/cert/CVCPrincipal;";
				// A null argument pointer is passed because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCPrincipal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAuthorizationTemplate;
#pragma warning disable 0169
		static Delegate GetGetAuthorizationTemplateHandler ()
		{
			if (cb_getAuthorizationTemplate == null)
				cb_getAuthorizationTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthorizationTemplate);
			return cb_getAuthorizationTemplate;
		}

		static IntPtr n_GetAuthorizationTemplate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AuthorizationTemplate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the certificate's Java authorization template; a null Java result gives null, as
		/// with the other object getters.
		/// </summary>
		public virtual unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate? AuthorizationTemplate {
			[global::Android.Runtime.Register ("getAuthorizationTemplate", "()Lorg/jmrtd/cert/CVCAuthorizationTemplate;", "GetGetAuthorizationTemplateHandler")]
			get {
				const string __id = "getAuthorizationTemplate.()Lorg/jmrtd/cert/CVCAuthorizationTemplate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHolderReference;
#pragma warning disable 0169
		static Delegate GetGetHolderReferenceHandler ()
		{
			if (cb_getHolderReference == null)
				cb_getHolderReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHolderReference);
			return cb_getHolderReference;
		}

		static IntPtr n_GetHolderReference (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HolderReference);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as AuthorityReference, but for the holder principal read from the Java
		/// getHolderReference method.
		/// </summary>
		public virtual unsafe global::Org.Jmrtd.Cert.CVCPrincipal? HolderReference {
			[global::Android.Runtime.Register ("getHolderReference", "()Lorg/jmrtd/cert/CVCPrincipal;", "GetGetHolderReferenceHandler")]
			get {
				const string __id = "getHolderReference.()Lorg/jmrtd/cert/CVCPrincipal;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCPrincipal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNotAfter;
#pragma warning disable 0169
		static Delegate GetGetNotAfterHandler ()
		{
			if (cb_getNotAfter == null)
				cb_getNotAfter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotAfter);
			return cb_getNotAfter;
		}

		static IntPtr n_GetNotAfter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NotAfter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java Date at the end of the validity period, wrapped as a Java.Util.Date rather than
		/// converted to DateTime.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? NotAfter {
			[global::Android.Runtime.Register ("getNotAfter", "()Ljava/util/Date;", "GetGetNotAfterHandler")]
			get {
				const string __id = "getNotAfter.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNotBefore;
#pragma warning disable 0169
		static Delegate GetGetNotBeforeHandler ()
		{
			if (cb_getNotBefore == null)
				cb_getNotBefore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotBefore);
			return cb_getNotBefore;
		}

		static IntPtr n_GetNotBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NotBefore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java Date at the start of the validity period; it comes back as a wrapper with no
		/// conversion, like NotAfter.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? NotBefore {
			[global::Android.Runtime.Register ("getNotBefore", "()Ljava/util/Date;", "GetGetNotBeforeHandler")]
			get {
				const string __id = "getNotBefore.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPublicKey;
#pragma warning disable 0169
		static Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey == null)
				cb_getPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKey);
			return cb_getPublicKey;
		}

		static IntPtr n_GetPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PublicKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base certificate's PublicKey so the CVC-specific Java getPublicKey is
		/// invoked; the key is returned through the IPublicKey interface wrapper.
		/// </summary>
		public override unsafe global::Java.Security.IPublicKey? PublicKey {
			[global::Android.Runtime.Register ("getPublicKey", "()Ljava/security/PublicKey;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSigAlgName;
#pragma warning disable 0169
		static Delegate GetGetSigAlgNameHandler ()
		{
			if (cb_getSigAlgName == null)
				cb_getSigAlgName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSigAlgName);
			return cb_getSigAlgName;
		}

		static IntPtr n_GetSigAlgName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string from the property, which may be an override, is turned into a new
			// Java string for the Java caller.
			return JNIEnv.NewString (__this.SigAlgName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature algorithm name as returned by Java getSigAlgName.
		/// </summary>
		public virtual unsafe string? SigAlgName {
			[global::Android.Runtime.Register ("getSigAlgName", "()Ljava/lang/String;", "GetGetSigAlgNameHandler")]
			get {
				const string __id = "getSigAlgName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and, under
				// TransferLocalRef, frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSigAlgOID;
#pragma warning disable 0169
		static Delegate GetGetSigAlgOIDHandler ()
		{
			if (cb_getSigAlgOID == null)
				cb_getSigAlgOID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSigAlgOID);
			return cb_getSigAlgOID;
		}

		static IntPtr n_GetSigAlgOID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SigAlgOID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature algorithm OID string, fetched the same way as SigAlgName.
		/// </summary>
		public virtual unsafe string? SigAlgOID {
			[global::Android.Runtime.Register ("getSigAlgOID", "()Ljava/lang/String;", "GetGetSigAlgOIDHandler")]
			get {
				const string __id = "getSigAlgOID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCertBodyData;
#pragma warning disable 0169
		static Delegate GetGetCertBodyDataHandler ()
		{
			if (cb_getCertBodyData == null)
				cb_getCertBodyData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertBodyData);
			return cb_getCertBodyData;
		}

		static IntPtr n_GetCertBodyData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java byte[] from the managed array that the C# method returns.
			return JNIEnv.NewArray (__this.GetCertBodyData ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getCertBodyData", "()[B", "GetGetCertBodyDataHandler")]
		public virtual unsafe byte[] GetCertBodyData ()
		{
			const string __id = "getCertBodyData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java array's local reference is released after conversion, so the managed array
			// is all that remains.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_getEncoded;
#pragma warning disable 0169
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncoded ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public override unsafe byte[] GetEncoded ()
		{
			const string __id = "getEncoded.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSignature ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		public virtual unsafe byte[] GetSignature ()
		{
			const string __id = "getSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A C# ToString override in a subclass is what Java code sees as toString.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_verify_Ljava_security_PublicKey_;
#pragma warning disable 0169
		static Delegate GetVerify_Ljava_security_PublicKey_Handler ()
		{
			if (cb_verify_Ljava_security_PublicKey_ == null)
				cb_verify_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Verify_Ljava_security_PublicKey_);
			return cb_verify_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Entry point when Java calls verify(PublicKey) on a managed subclass; both references are
		/// borrowed from the JNI frame, so neither wrapper takes ownership.
		/// </summary>
		static void n_Verify_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<Java.Security.IPublicKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			// Any managed override of Verify runs here; verify returns void, so nothing is sent
			// back.
			__this.Verify (key);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("verify", "(Ljava/security/PublicKey;)V", "GetVerify_Ljava_security_PublicKey_Handler")]
		public override unsafe void Verify (global::Java.Security.IPublicKey? key)
		{
			const string __id = "verify.(Ljava/security/PublicKey;)V";
			// Only the raw handle goes into the argument buffer, so the finally block keeps the
			// key wrapper alive until the Java call has returned.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null key becomes a null Java reference instead of failing on the cast.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (key);
			}
		}

		static Delegate? cb_verify_Ljava_security_PublicKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerify_Ljava_security_PublicKey_Ljava_lang_String_Handler ()
		{
			if (cb_verify_Ljava_security_PublicKey_Ljava_lang_String_ == null)
				cb_verify_Ljava_security_PublicKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Verify_Ljava_security_PublicKey_Ljava_lang_String_);
			return cb_verify_Ljava_security_PublicKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the two-argument Java verify; the provider's Java string is read as a
		/// managed string without taking over its reference.
		/// </summary>
		static void n_Verify_Ljava_security_PublicKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CardVerifiableCertificate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<Java.Security.IPublicKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
			__this.Verify (key, provider);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("verify", "(Ljava/security/PublicKey;Ljava/lang/String;)V", "GetVerify_Ljava_security_PublicKey_Ljava_lang_String_Handler")]
		public override unsafe void Verify (global::Java.Security.IPublicKey? key, string? provider)
		{
			const string __id = "verify.(Ljava/security/PublicKey;Ljava/lang/String;)V";
			// The Java string is created before the try so the finally block can always delete it;
			// deleting it there stops a local reference from leaking each call.
			var native_provider = JNIEnv.NewString (provider);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (native_provider);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				global::System.GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Per-class table of the Java class reference and method ids, looked up by the
		/// "name.signature" strings held in each __id constant.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cert/CardVerifiableCertificate", typeof (CardVerifiableCertificate));

		[global::Android.Runtime.Register (".ctor", "(Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCPrincipal;Ljava/security/PublicKey;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;[B)V", "")]
		public unsafe CardVerifiableCertificate (global::Org.Jmrtd.Cert.CVCPrincipal? authorityReference, global::Org.Jmrtd.Cert.CVCPrincipal? holderReference, global::Java.Security.IPublicKey? publicKey, string? algorithm, global::Java.Util.Date? notBefore, global::Java.Util.Date? notAfter, global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role? role, global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission? permission, byte[]? signatureData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound to this wrapper,
			// so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/jmrtd/cert/CVCPrincipal;Lorg/jmrtd/cert/CVCPrincipal;Ljava/security/PublicKey;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;[B)V";
			// The string and byte array have no Java object yet, so temporary local references are
			// made for them and released in the finally block.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			IntPtr native_signatureData = JNIEnv.NewArray (signatureData);
			try {
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((authorityReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorityReference).Handle);
				__args [1] = new JniArgumentValue ((holderReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderReference).Handle);
				__args [2] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [3] = new JniArgumentValue (native_algorithm);
				__args [4] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
				__args [5] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
				__args [6] = new JniArgumentValue ((role == null) ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				__args [7] = new JniArgumentValue ((permission == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [8] = new JniArgumentValue (native_signatureData);
				// Allocates the Java object for the runtime type of this instance, so a managed
				// subclass gets its own Java class and not the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound to this wrapper before FinishCreateInstance, so the wrapper
				// is already linked to the new Java object when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
				// NewArray made a Java array only for a non-null input; its contents are copied
				// back into signatureData before the local reference is deleted.
				if (signatureData != null) {
					JNIEnv.CopyArray (native_signatureData, signatureData);
					JNIEnv.DeleteLocalRef (native_signatureData);
				}
				// Each argument wrapper is kept reachable until here, because the Java call saw
				// only raw handles and collecting a wrapper early could release its reference
				// mid-call.
				global::System.GC.KeepAlive (authorityReference);
				global::System.GC.KeepAlive (holderReference);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (notBefore);
				global::System.GC.KeepAlive (notAfter);
				global::System.GC.KeepAlive (role);
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (signatureData);
			}
		}
	}
}
