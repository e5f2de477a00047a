/*
 * Exposes a Java ActiveAuthenticationInfo object to .NET as a SecurityInfo peer, with each member
 * forwarding through JNI to the Java method it is registered against. Every call finds its Java
 * class and method through the static _members table, so that table must be initialised before any
 * member runs. Managed strings become temporary JNI local references that are released in finally
 * blocks, and each Java result arrives as a local reference whose ownership passes to the
 * conversion helper. The static handler methods at the end run the other way, so that Java calls
 * on a managed subclass reach the overridden properties.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/ActiveAuthenticationInfo", DoNotGenerateAcw=true)]
	public class ActiveAuthenticationInfo : global::Org.Jmrtd.Lds.SecurityInfo {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; the new modifier hides the
		/// class_ref inherited from SecurityInfo.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's own member table, so inherited invocation logic
		/// resolves methods against org/jmrtd/lds/ActiveAuthenticationInfo rather than the
		/// SecurityInfo class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for; both values come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object: the handle is adopted as given, and
		/// transfer says whether this peer takes over that reference.
		/// </summary>
		protected ActiveAuthenticationInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The following are fields from: org.jmrtd.lds.ActiveAuthenticationInfo

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_RIPEMD160_OID']"
		[Register ("ECDSA_PLAIN_RIPEMD160_OID")]
		public const string EcdsaPlainRipemd160Oid = (string) "0.4.0.127.0.7.1.1.4.1.6";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SHA1_OID']"
		[Register ("ECDSA_PLAIN_SHA1_OID")]
		public const string EcdsaPlainSha1Oid = (string) "0.4.0.127.0.7.1.1.4.1.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SHA224_OID']"
		[Register ("ECDSA_PLAIN_SHA224_OID")]
		public const string EcdsaPlainSha224Oid = (string) "0.4.0.127.0.7.1.1.4.1.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SHA256_OID']"
		[Register ("ECDSA_PLAIN_SHA256_OID")]
		public const string EcdsaPlainSha256Oid = (string) "0.4.0.127.0.7.1.1.4.1.3";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SHA384_OID']"
		[Register ("ECDSA_PLAIN_SHA384_OID")]
		public const string EcdsaPlainSha384Oid = (string) "0.4.0.127.0.7.1.1.4.1.4";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SHA512_OID']"
		[Register ("ECDSA_PLAIN_SHA512_OID")]
		public const string EcdsaPlainSha512Oid = (string) "0.4.0.127.0.7.1.1.4.1.5";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='ECDSA_PLAIN_SIGNATURES']"
		[Register ("ECDSA_PLAIN_SIGNATURES")]
		public const string EcdsaPlainSignatures = (string) "0.4.0.127.0.7.1.1.4.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/field[@name='VERSION_1']"
		[Register ("VERSION_1")]
		public const int Version1 = (int) 1;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/constructor[@name='ActiveAuthenticationInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ActiveAuthenticationInfo (string? signatureAlgorithmOID)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object already has a Java peer, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of the OID as a local reference; the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_signatureAlgorithmOID = JNIEnv.NewString (signatureAlgorithmOID);
			try {
				// One stack-allocated argument slot matches the single parameter in the signature
				// (Ljava/lang/String;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_signatureAlgorithmOID);
				// The order matters: the instance is started, its local reference is handed to
				// this peer with TransferLocalRef, and only then does FinishCreateInstance
				// complete construction with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the argument's reference is freed here; the new object's reference already
				// belongs to the peer through SetHandle.
				JNIEnv.DeleteLocalRef (native_signatureAlgorithmOID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='getObjectIdentifier' and count(parameter)=0]"
		public unsafe override string ObjectIdentifier {
			[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				// The id joins the Java method name to its JNI signature, and _members uses it to
				// find the method to invoke.
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				// A virtual call, so an override of getObjectIdentifier in a Java subclass is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned reference after converting
				// it; the null-forgiving operator matches the non-nullable declaration of this
				// property.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='getProtocolOIDString' and count(parameter)=0]"
		public unsafe override string ProtocolOIDString {
			[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
			get {
				// Same pattern as ObjectIdentifier, aimed at getProtocolOIDString.
				const string __id = "getProtocolOIDString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='getSignatureAlgorithmOID' and count(parameter)=0]"
		public virtual unsafe string? SignatureAlgorithmOID {
			[Register ("getSignatureAlgorithmOID", "()Ljava/lang/String;", "GetGetSignatureAlgorithmOIDHandler")]
			get {
				const string __id = "getSignatureAlgorithmOID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Unlike the two properties above, this result is declared string?, so a null from
				// Java reaches callers unchanged.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				// An int comes back as a primitive, so there is no reference to release and the
				// value is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='lookupMnemonicByOID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lookupMnemonicByOID", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? LookupMnemonicByOID (string? oid)
		{
			// A static call: no instance handle is passed, and the Java class held in _members is
			// the target.
			const string __id = "lookupMnemonicByOID.(Ljava/lang/String;)Ljava/lang/String;";
			// Local reference for the argument, deleted in the finally block after the call.
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is released by GetString; the nullable return type lets a
				// null Java result through.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ActiveAuthenticationInfo']/method[@name='toSignatureAlgorithmOIDString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toSignatureAlgorithmOIDString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ToSignatureAlgorithmOIDString (string? oid)
		{
			// Same marshalling as LookupMnemonicByOID; only the Java method id differs.
			const string __id = "toSignatureAlgorithmOIDString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}
		// Handle methods

		static Delegate? cb_getObjectIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ObjectIdentifier: it builds the delegate on
		/// first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership
		/// of the caller's reference, reads the property, and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ActiveAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ObjectIdentifier is virtual, so a managed subclass override supplies this value.
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
#pragma warning restore 0169

		static Delegate? cb_getProtocolOIDString;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ProtocolOIDString, cached in cb_getProtocolOIDString the same way.
		/// </summary>
		static Delegate GetGetProtocolOIDStringHandler ()
		{
			if (cb_getProtocolOIDString == null)
				cb_getProtocolOIDString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolOIDString);
			return cb_getProtocolOIDString;
		}

		static IntPtr n_GetProtocolOIDString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ActiveAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new string reference is returned to the Java caller, which owns it from then on.
			return JNIEnv.NewString (__this.ProtocolOIDString);
		}
#pragma warning restore 0169

		static Delegate? cb_getSignatureAlgorithmOID;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SignatureAlgorithmOID, built once and reused.
		/// </summary>
		static Delegate GetGetSignatureAlgorithmOIDHandler ()
		{
			if (cb_getSignatureAlgorithmOID == null)
				cb_getSignatureAlgorithmOID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignatureAlgorithmOID);
			return cb_getSignatureAlgorithmOID;
		}

		static IntPtr n_GetSignatureAlgorithmOID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ActiveAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever SignatureAlgorithmOID returns, including an override's value, becomes a new
			// Java string for the caller.
			return JNIEnv.NewString (__this.SignatureAlgorithmOID);
		}
#pragma warning restore 0169

		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns the int directly, so no Java reference is created for the result.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ActiveAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Version;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to its Java class name; every member above reads it, so it is static
		/// readonly and set once when the type initialises.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/ActiveAuthenticationInfo", typeof (ActiveAuthenticationInfo));
	}
}
