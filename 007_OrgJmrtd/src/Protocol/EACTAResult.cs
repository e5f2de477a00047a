/*
 * Wraps a Java EACTAResult object so managed code can build one and read its values back. The
 * public constructor turns six managed arguments into JNI values and creates the Java object. Each
 * getter calls the Java method of the same name through the shared _members table and converts the
 * returned reference into a managed value. Each getter also has a lazily cached delegate and a
 * static n_ method. Together these let Java call the managed getter when a managed subclass
 * overrides it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Security;
using Org.Jmrtd.Cert;

namespace Org.Jmrtd.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']"
	[Register ("org/jmrtd/protocol/EACTAResult", DoNotGenerateAcw=true)]
	public class EACTAResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Binds the Java class name to this managed type. Every constructor call and getter below
		/// looks up its JNI class and method IDs through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACTAResult", typeof (EACTAResult));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table each time it is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returns this class's own table rather than the base one, so method IDs are looked up on
		/// EACTAResult and not on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the interop base class, which
		/// compares them against the object's actual type when deciding how calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument decides whether this
		/// wrapper takes ownership of the reference or only borrows it.
		/// </summary>
		protected EACTAResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/constructor[@name='EACTAResult' and count(parameter)=6 and parameter[1][@type='org.jmrtd.protocol.EACCAResult'] and parameter[2][@type='org.jmrtd.cert.CVCPrincipal'] and parameter[3][@type='java.util.List&lt;org.jmrtd.cert.CardVerifiableCertificate&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='byte[]']]"
		[Register (".ctor", "(Lorg/jmrtd/protocol/EACCAResult;Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;[B)V", "")]
		public unsafe EACTAResult (global::Org.Jmrtd.Protocol.EACCAResult? caResult, global::Org.Jmrtd.Cert.CVCPrincipal? caReference, global::System.Collections.Generic.IList<global::Org.Jmrtd.Cert.CardVerifiableCertificate?>? terminalCertificates, global::Java.Security.IPrivateKey? terminalKey, string? documentNumber, byte[]? cardChallenge)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java peer exists before this body runs. Creating
			// a second Java object here would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The list, string and byte array are each turned into a new JNI local reference,
			// which the finally block must release. A null managed value becomes IntPtr.Zero, and
			// Java receives null.
			IntPtr native_terminalCertificates = global::Android.Runtime.JavaList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>.ToLocalJniHandle (terminalCertificates);
			IntPtr native_documentNumber = JNIEnv.NewString (documentNumber);
			IntPtr native_cardChallenge = JNIEnv.NewArray (cardChallenge);
			try {
				// The arguments go in the same order as the JNI signature. Object arguments pass
				// their existing handles, or zero when null, so no new references are made for
				// them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((caResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caResult).Handle);
				__args [1] = new JniArgumentValue ((caReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caReference).Handle);
				__args [2] = new JniArgumentValue (native_terminalCertificates);
				__args [3] = new JniArgumentValue ((terminalKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) terminalKey).Handle);
				__args [4] = new JniArgumentValue (native_documentNumber);
				__args [5] = new JniArgumentValue (native_cardChallenge);
				// Construction takes two steps. The first creates or allocates the Java object for
				// the runtime type, and the second completes the constructor call. SetHandle comes
				// between them so the managed peer is linked to the Java object before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/protocol/EACCAResult;Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;[B)V", this.GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper, which from
				// here on owns the Java object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/protocol/EACCAResult;Lorg/jmrtd/cert/CVCPrincipal;Ljava/util/List;Ljava/security/PrivateKey;Ljava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_terminalCertificates);
				JNIEnv.DeleteLocalRef (native_documentNumber);
				// Copies the Java array back into the caller's byte array, so any change Java made
				// during construction shows up in the caller's array. This is skipped for null,
				// when no Java array was created.
				if (cardChallenge != null) {
					JNIEnv.CopyArray (native_cardChallenge, cardChallenge);
					JNIEnv.DeleteLocalRef (native_cardChallenge);
				}
				// Keeps the managed wrappers reachable until the JNI call has finished, because
				// only their raw handles were passed and collecting a wrapper could release its
				// handle too early.
				global::System.GC.KeepAlive (caResult);
				global::System.GC.KeepAlive (caReference);
				global::System.GC.KeepAlive (terminalCertificates);
				global::System.GC.KeepAlive (terminalKey);
				global::System.GC.KeepAlive (cardChallenge);
			}
		}

		/// <summary>
		/// Created on first request by the handler method named in the getter's Register attribute,
		/// then reused on every later request.
		/// </summary>
		static Delegate? cb_getCAReference;
#pragma warning disable 0169
		static Delegate GetGetCAReferenceHandler ()
		{
			if (cb_getCAReference == null)
				cb_getCAReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCAReference);
			return cb_getCAReference;
		}

		/// <summary>
		/// Entry point for a call from Java. It looks up the managed peer without taking ownership
		/// of the borrowed this reference, reads the possibly overridden property, and returns a
		/// new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCAReference (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CAReference);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getCAReference' and count(parameter)=0]"
		public virtual unsafe global::Org.Jmrtd.Cert.CVCPrincipal? CAReference {
			[Register ("getCAReference", "()Lorg/jmrtd/cert/CVCPrincipal;", "GetGetCAReferenceHandler")]
			get {
				const string __id = "getCAReference.()Lorg/jmrtd/cert/CVCPrincipal;";
				// Calls the Java getter through the cached method ID. GetObject then takes
				// ownership of the returned local reference, and a null Java result becomes null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCPrincipal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCVCertificates;
#pragma warning disable 0169
		static Delegate GetGetCVCertificatesHandler ()
		{
			if (cb_getCVCertificates == null)
				cb_getCVCertificates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCVCertificates);
			return cb_getCVCertificates;
		}

		static IntPtr n_GetCVCertificates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>.ToLocalJniHandle (__this.CVCertificates);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getCVCertificates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Cert.CardVerifiableCertificate?>? CVCertificates {
			[Register ("getCVCertificates", "()Ljava/util/List;", "GetGetCVCertificatesHandler")]
			get {
				const string __id = "getCVCertificates.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java list comes back wrapped as a managed IList of certificates, with
				// ownership of the local reference passed to the wrapper.
				return global::Android.Runtime.JavaList<global::Org.Jmrtd.Cert.CardVerifiableCertificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getChipAuthenticationResult;
#pragma warning disable 0169
		static Delegate GetGetChipAuthenticationResultHandler ()
		{
			if (cb_getChipAuthenticationResult == null)
				cb_getChipAuthenticationResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChipAuthenticationResult);
			return cb_getChipAuthenticationResult;
		}

		static IntPtr n_GetChipAuthenticationResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ChipAuthenticationResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getChipAuthenticationResult' and count(parameter)=0]"
		public virtual unsafe global::Org.Jmrtd.Protocol.EACCAResult? ChipAuthenticationResult {
			[Register ("getChipAuthenticationResult", "()Lorg/jmrtd/protocol/EACCAResult;", "GetGetChipAuthenticationResultHandler")]
			get {
				const string __id = "getChipAuthenticationResult.()Lorg/jmrtd/protocol/EACCAResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDocumentNumber;
#pragma warning disable 0169
		static Delegate GetGetDocumentNumberHandler ()
		{
			if (cb_getDocumentNumber == null)
				cb_getDocumentNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocumentNumber);
			return cb_getDocumentNumber;
		}

		static IntPtr n_GetDocumentNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's string is turned into a new Java string before it goes back to
			// the Java caller.
			return JNIEnv.NewString (__this.DocumentNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getDocumentNumber' and count(parameter)=0]"
		public virtual unsafe string? DocumentNumber {
			[Register ("getDocumentNumber", "()Ljava/lang/String;", "GetGetDocumentNumberHandler")]
			get {
				const string __id = "getDocumentNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and releases the local
				// reference, since it is passed with TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalKey;
#pragma warning disable 0169
		static Delegate GetGetTerminalKeyHandler ()
		{
			if (cb_getTerminalKey == null)
				cb_getTerminalKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalKey);
			return cb_getTerminalKey;
		}

		static IntPtr n_GetTerminalKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TerminalKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getTerminalKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.IPrivateKey? TerminalKey {
			[Register ("getTerminalKey", "()Ljava/security/PrivateKey;", "GetGetTerminalKeyHandler")]
			get {
				const string __id = "getTerminalKey.()Ljava/security/PrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCardChallenge;
#pragma warning disable 0169
		static Delegate GetGetCardChallengeHandler ()
		{
			if (cb_getCardChallenge == null)
				cb_getCardChallenge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardChallenge);
			return cb_getCardChallenge;
		}

		static IntPtr n_GetCardChallenge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACTAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array returned by an override is put into a new Java byte array for
			// the Java caller.
			return JNIEnv.NewArray (__this.GetCardChallenge ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAResult']/method[@name='getCardChallenge' and count(parameter)=0]"
		[Register ("getCardChallenge", "()[B", "GetGetCardChallengeHandler")]
		public virtual unsafe byte[] GetCardChallenge ()
		{
			const string __id = "getCardChallenge.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte array's elements into a new managed byte array and
			// releases the local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
