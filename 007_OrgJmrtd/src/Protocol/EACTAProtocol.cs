/*
 * Wraps the Java class with static and virtual methods that turn .NET arguments into JNI values,
 * call the Java method through its name-and-signature string, and convert the returned reference
 * back into a managed object or byte array. Each virtual method is paired with a cached delegate
 * and a static n_ callback, so Java code calling the method can reach a .NET override; the
 * Register attribute names the getter that supplies that delegate. Local JNI references made for
 * arguments are deleted in finally blocks, and GC.KeepAlive keeps managed wrappers reachable until
 * the Java call returns. The DoTA overload taking a byte array copies that array back after the
 * call in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Org.Jmrtd.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAProtocol']"
	[global::Android.Runtime.Register ("org/jmrtd/protocol/EACTAProtocol", DoNotGenerateAcw=true)]
	public class EACTAProtocol : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the Java class, resolved by JNI name; the static and instance method
		/// calls below look up their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACTAProtocol", typeof (EACTAProtocol));

		/// <summary>
		/// Handle of the Java class itself; "new" hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table so inherited binding code resolves methods against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle for this binding level, used by the runtime to tell this exact type apart
		/// from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference; transfer decides whether the wrapper
		/// owns that handle.
		/// </summary>
		protected EACTAProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Converts the managed string to a Java string, calls the static Java method and copies
		/// the returned Java byte array into a new managed byte[].
		/// </summary>
		[Register ("deriveIdentifier", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] DeriveIdentifier (string? documentNumber)
		{
			// This creates a local reference that must be released in the finally block, even when
			// the Java call throws, so it does not stay in the local reference table.
			IntPtr native_documentNumber = JNIEnv.NewString (documentNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_documentNumber);
				// The key "name.signature" picks the overload; the String and PublicKey versions
				// differ only in signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deriveIdentifier.(Ljava/lang/String;)[B", __args);
				// TransferLocalRef lets GetArray take over and release the returned local
				// reference after copying the elements into the managed array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			JNIEnv.DeleteLocalRef (native_documentNumber);
			}
		}

		/// <summary>
		/// Unlike the string overload, no local reference is made here: the key wrapper's own
		/// handle is passed, so only GC.KeepAlive is needed afterwards.
		/// </summary>
		[Register ("deriveIdentifier", "(Ljava/security/PublicKey;)[B", "")]
		public static unsafe byte[] DeriveIdentifier (global::Java.Security.IPublicKey? publicKey)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (((object) publicKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deriveIdentifier.(Ljava/security/PublicKey;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the key wrapper reachable until the call has returned, so its handle is
				// not released while Java is still using it.
				GC.KeepAlive (publicKey);
			}
		}

		/// <summary>
		/// Cached callback delegate for doEACTA; null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_doEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoEACTA; builds the delegate on the first request and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetDoEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_Handler ()
		{
			if (cb_doEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_ == null) {
				// The cast to _JniMarshal_PPLLLLLL_L fixes the native shape: the JNI environment
				// and this pointer, then six object references, returning one reference.
				cb_doEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_DoEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_);
			}
			return cb_doEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doEACTA on an object backed by a managed type: each handle
		/// is wrapped with DoNotTransfer because the Java caller still owns it, the virtual DoEACTA
		/// runs so a managed override takes effect, and the result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_DoEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caReference, IntPtr native_terminalCertificates, IntPtr native_terminalKey, IntPtr native_taAlg, IntPtr native_chipAuthenticationResult, IntPtr native_documentNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACTAProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var caReference = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCPrincipal> (native_caReference, JniHandleOwnership.DoNotTransfer)!;
			// Gives the Java list to the managed method as an IList of certificates.
			var terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.FromJniHandle (native_terminalCertificates, JniHandleOwnership.DoNotTransfer)!;
			var terminalKey = global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (native_terminalKey, JniHandleOwnership.DoNotTransfer)!;
			var taAlg = JNIEnv.GetString (native_taAlg, JniHandleOwnership.DoNotTransfer);
			var chipAuthenticationResult = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACCAResult> (native_chipAuthenticationResult, JniHandleOwnership.DoNotTransfer)!;
			var documentNumber = JNIEnv.GetString (native_documentNumber, JniHandleOwnership.DoNotTransfer);
			// The returned EACTAResult is turned into a local reference that Java receives as the
			// method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoEACTA (caReference, terminalCertificates, terminalKey, taAlg, chipAuthenticationResult, documentNumber));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The list and both strings are turned into new local references that this method owns,
		/// while the other objects pass their existing handles; all of these are released or kept
		/// alive in the finally block.
		/// </summary>
		[Register ("doEACTA", "(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;Ljava/lang/String;)Lorg/jmrtd/protocol/EACTAResult;", "GetDoEACTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.EACTAResult? DoEACTA (global::Org.Jmrtd.Cert.CVCPrincipal caReference, global::System.Collections.Generic.IList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>? terminalCertificates, global::Java.Security.IPrivateKey terminalKey, string? taAlg, global::Org.Jmrtd.Protocol.EACCAResult chipAuthenticationResult, string? documentNumber)
		{
			// Converts the managed list into a Java list reference; it is deleted in the finally
			// block.
			IntPtr native_terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.ToLocalJniHandle (terminalCertificates);
			IntPtr native_taAlg = JNIEnv.NewString (taAlg);
			IntPtr native_documentNumber = JNIEnv.NewString (documentNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (((object) caReference) == null ? IntPtr.Zero : ((global::Java.Lang.Object) caReference).Handle);
				__args [1] = new JniArgumentValue (native_terminalCertificates);
				__args [2] = new JniArgumentValue (((object) terminalKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) terminalKey).Handle);
				__args [3] = new JniArgumentValue (native_taAlg);
				__args [4] = new JniArgumentValue (((object) chipAuthenticationResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) chipAuthenticationResult).Handle);
				__args [5] = new JniArgumentValue (native_documentNumber);
				// Dispatches virtually on this object with the six arguments in the Java
				// signature's order: CA reference, certificates, key, algorithm string, chip
				// authentication result, document number.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doEACTA.(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;Ljava/lang/String;)Lorg/jmrtd/protocol/EACTAResult;", this, __args);
				// Wraps the returned reference, taking over the local reference; a null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Releases only the references made above; caller-owned wrappers are kept alive rather
			// than deleted.
			JNIEnv.DeleteLocalRef (native_terminalCertificates);
			JNIEnv.DeleteLocalRef (native_taAlg);
			JNIEnv.DeleteLocalRef (native_documentNumber);
			GC.KeepAlive (caReference);
			GC.KeepAlive (terminalCertificates);
			GC.KeepAlive (terminalKey);
			GC.KeepAlive (chipAuthenticationResult);
			}
		}

		/// <summary>
		/// Cached callback delegate for the doTA overload whose last parameter is a byte array.
		/// </summary>
		static Delegate? cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it; the Register attribute on the byte-array DoTA
		/// names this getter.
		/// </summary>
		static Delegate GetDoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayBHandler ()
		{
			if (cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB == null) {
				cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_DoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB);
			}
			return cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for the byte-array doTA: idPICC arrives as a copy in a managed
		/// array, so it is written back into the Java array after the managed call.
		/// </summary>
		static IntPtr n_DoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_caReference, IntPtr native_terminalCertificates, IntPtr native_terminalKey, IntPtr native_taAlg, IntPtr native_chipAuthenticationResult, IntPtr native_idPICC)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACTAProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var caReference = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCPrincipal> (native_caReference, JniHandleOwnership.DoNotTransfer)!;
			var terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.FromJniHandle (native_terminalCertificates, JniHandleOwnership.DoNotTransfer)!;
			var terminalKey = global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (native_terminalKey, JniHandleOwnership.DoNotTransfer)!;
			var taAlg = JNIEnv.GetString (native_taAlg, JniHandleOwnership.DoNotTransfer);
			var chipAuthenticationResult = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACCAResult> (native_chipAuthenticationResult, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's elements into a new managed byte[], or gives null
			// for a null handle.
			var idPICC = (byte[]?) JNIEnv.GetArray (native_idPICC, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoTA (caReference, terminalCertificates, terminalKey, taAlg, chipAuthenticationResult, idPICC));
			// Copies changes the managed override made to idPICC back into the caller's Java
			// array; a null array has nothing to copy back.
			if (idPICC is not null)
				JNIEnv.CopyArray (idPICC, native_idPICC);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as DoEACTA, except the last argument is a byte array that Java receives
		/// as a separate copy, which is copied back into idPICC afterwards.
		/// </summary>
		[Register ("doTA", "(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;[B)Lorg/jmrtd/protocol/EACTAResult;", "GetDoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_arrayBHandler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.EACTAResult? DoTA (global::Org.Jmrtd.Cert.CVCPrincipal caReference, global::System.Collections.Generic.IList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>? terminalCertificates, global::Java.Security.IPrivateKey terminalKey, string? taAlg, global::Org.Jmrtd.Protocol.EACCAResult chipAuthenticationResult, byte[]? idPICC)
		{
			IntPtr native_terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.ToLocalJniHandle (terminalCertificates);
			IntPtr native_taAlg = JNIEnv.NewString (taAlg);
			// Copies idPICC into a new Java byte array held as a local reference.
			IntPtr native_idPICC = JNIEnv.NewArray (idPICC);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (((object) caReference) == null ? IntPtr.Zero : ((global::Java.Lang.Object) caReference).Handle);
				__args [1] = new JniArgumentValue (native_terminalCertificates);
				__args [2] = new JniArgumentValue (((object) terminalKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) terminalKey).Handle);
				__args [3] = new JniArgumentValue (native_taAlg);
				__args [4] = new JniArgumentValue (((object) chipAuthenticationResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) chipAuthenticationResult).Handle);
				// The Java method works on this copy, not on idPICC itself.
				__args [5] = new JniArgumentValue (native_idPICC);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doTA.(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;[B)Lorg/jmrtd/protocol/EACTAResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			JNIEnv.DeleteLocalRef (native_terminalCertificates);
			JNIEnv.DeleteLocalRef (native_taAlg);
			// Only a non-null idPICC has a Java copy to copy back and release; the copy-back makes
			// changes Java made to the array visible to the caller.
			if (idPICC is not null) {
				JNIEnv.CopyArray (native_idPICC, idPICC);
				JNIEnv.DeleteLocalRef (native_idPICC);
			}
			GC.KeepAlive (caReference);
			GC.KeepAlive (terminalCertificates);
			GC.KeepAlive (terminalKey);
			GC.KeepAlive (chipAuthenticationResult);
			GC.KeepAlive (idPICC);
			}
		}

		/// <summary>
		/// Cached callback delegate for the doTA overload whose last parameter is a PACEResult.
		/// </summary>
		static Delegate? cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request; the Register attribute on the PACEResult
		/// overload of DoTA names this getter.
		/// </summary>
		static Delegate GetDoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_Handler ()
		{
			if (cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_ == null) {
				cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_DoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_);
			}
			return cb_doTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_;
		}

		/// <summary>
		/// Java-to-managed entry for the PACEResult doTA; unlike the byte-array version, the last
		/// argument is a plain object, so nothing is copied back after the call.
		/// </summary>
		static IntPtr n_DoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caReference, IntPtr native_terminalCertificates, IntPtr native_terminalKey, IntPtr native_taAlg, IntPtr native_chipAuthenticationResult, IntPtr native_paceResult)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACTAProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var caReference = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCPrincipal> (native_caReference, JniHandleOwnership.DoNotTransfer)!;
			var terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.FromJniHandle (native_terminalCertificates, JniHandleOwnership.DoNotTransfer)!;
			var terminalKey = global::Java.Lang.Object.GetObject<Java.Security.IPrivateKey> (native_terminalKey, JniHandleOwnership.DoNotTransfer)!;
			var taAlg = JNIEnv.GetString (native_taAlg, JniHandleOwnership.DoNotTransfer);
			var chipAuthenticationResult = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.EACCAResult> (native_chipAuthenticationResult, JniHandleOwnership.DoNotTransfer)!;
			var paceResult = global::Java.Lang.Object.GetObject<Org.Jmrtd.Protocol.PACEResult> (native_paceResult, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual PACEResult overload, so a managed override runs, and returns its
			// result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoTA (caReference, terminalCertificates, terminalKey, taAlg, chipAuthenticationResult, paceResult));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload chosen when the last argument is a PACEResult; only the list and algorithm
		/// string get new local references, and paceResult passes its own handle.
		/// </summary>
		[Register ("doTA", "(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;Lorg/jmrtd/protocol/PACEResult;)Lorg/jmrtd/protocol/EACTAResult;", "GetDoTA_Lorg_jmrtd_cert_CVCPrincipal_Ljava_util_List_Ljava_security_PrivateKey_Ljava_lang_String_Lorg_jmrtd_protocol_EACCAResult_Lorg_jmrtd_protocol_PACEResult_Handler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.EACTAResult? DoTA (global::Org.Jmrtd.Cert.CVCPrincipal caReference, global::System.Collections.Generic.IList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>? terminalCertificates, global::Java.Security.IPrivateKey terminalKey, string? taAlg, global::Org.Jmrtd.Protocol.EACCAResult chipAuthenticationResult, global::Org.Jmrtd.Protocol.PACEResult paceResult)
		{
			IntPtr native_terminalCertificates = JavaList<Org.Jmrtd.Cert.CardVerifiableCertificate>.ToLocalJniHandle (terminalCertificates);
			IntPtr native_taAlg = JNIEnv.NewString (taAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (((object) caReference) == null ? IntPtr.Zero : ((global::Java.Lang.Object) caReference).Handle);
				__args [1] = new JniArgumentValue (native_terminalCertificates);
				__args [2] = new JniArgumentValue (((object) terminalKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) terminalKey).Handle);
				__args [3] = new JniArgumentValue (native_taAlg);
				__args [4] = new JniArgumentValue (((object) chipAuthenticationResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) chipAuthenticationResult).Handle);
				// A null paceResult becomes IntPtr.Zero, which Java receives as null.
				__args [5] = new JniArgumentValue (((object) paceResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) paceResult).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doTA.(Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/jmrtd/protocol/EACCAResult;Lorg/jmrtd/protocol/PACEResult;)Lorg/jmrtd/protocol/EACTAResult;", this, __args);
				// Wraps the returned EACTAResult and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Releases the two local references made for the list and string; the object
			// arguments, paceResult included, are only kept alive until the call has returned.
			JNIEnv.DeleteLocalRef (native_terminalCertificates);
			JNIEnv.DeleteLocalRef (native_taAlg);
			GC.KeepAlive (caReference);
			GC.KeepAlive (terminalCertificates);
			GC.KeepAlive (terminalKey);
			GC.KeepAlive (chipAuthenticationResult);
			GC.KeepAlive (paceResult);
			}
		}

	}
}
