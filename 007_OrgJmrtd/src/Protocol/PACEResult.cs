/*
 * Exposes a Java PACE result object to C# as read-only properties, each forwarding to the Java
 * getter of the same name through JNI. Every property has two paths. The getter calls into Java by
 * looking up a method id string in the shared _members table. A static n_ callback, reached
 * through a cached delegate, lets Java call back into a managed override of that getter. Strings
 * and objects cross the boundary as JNI local references that the receiving side takes over, while
 * the int key length crosses as a plain value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol
{
	/// <summary>
	/// Maps this class to the Java class at that path. DoNotGenerateAcw means no Java wrapper class
	/// is produced for it, because the Java class itself is used.
	/// </summary>
	[Register ("org/jmrtd/protocol/PACEResult", DoNotGenerateAcw=true)]
	public class PACEResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// One member table for the class, keyed by the Java class name. Every getter below
		/// resolves its Java method through it with an id of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEResult", typeof (PACEResult));

		internal static IntPtr class_ref {
			// JNI handle of the Java class, shared by all instances and reachable from other types
			// in the assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the runtime tell a plain wrapper of the Java
			// class apart from a managed subclass when it dispatches a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object created elsewhere. The transfer value says whether the wrapper takes
		/// over the handle or only borrows it. There is no other constructor, so C# code only ever
		/// sees PACEResult instances that Java produced.
		/// </summary>
		protected PACEResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getAgreementAlg. It is built on first request
		/// and then reused, and the same pattern repeats for each getter below.
		/// </summary>
		static Delegate? cb_getAgreementAlg;
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter, so the runtime
		/// calls this when Java needs to reach a managed override of getAgreementAlg.
		/// </summary>
		static Delegate GetGetAgreementAlgHandler ()
		{
			if (cb_getAgreementAlg == null)
				cb_getAgreementAlg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAgreementAlg));
			return cb_getAgreementAlg;
		}

		/// <summary>
		/// Entry point from Java. native__this is a borrowed reference, hence DoNotTransfer. The
		/// managed string is returned to Java as a newly created local reference.
		/// </summary>
		static IntPtr n_GetAgreementAlg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AgreementAlg);
		}

		/// <summary>
		/// <para>Returns the agreement mechanism specified by this PACE info, e.g. &quot;DH&quot; or &quot;ECDH&quot;.</para>
		/// </summary>
		/// <returns>
		///   <para>the agreement mechanism</para>
		/// </returns>
		public virtual unsafe string? AgreementAlg
		{
			[Register ("getAgreementAlg", "()Ljava/lang/String;", "GetGetAgreementAlgHandler")]
			get {
				// The id joins the Java method name with its JNI signature: ()Ljava/lang/String;
				// means no arguments and a java.lang.String result.
				const string __id = "getAgreementAlg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetString, which
					// copies the characters into a .NET string and releases the reference. A null
					// Java result gives null.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCipherAlg;
		static Delegate GetGetCipherAlgHandler ()
		{
			if (cb_getCipherAlg == null)
				cb_getCipherAlg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCipherAlg));
			return cb_getCipherAlg;
		}

		static IntPtr n_GetCipherAlg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for AgreementAlg: the managed string is copied into a new Java
			// string for the caller.
			return JNIEnv.NewString (__this.CipherAlg);
		}

		/// <summary>
		/// <para>Gets the cipher algorithm.</para>
		/// </summary>
		/// <returns>
		///   <para>a string identifier such as &quot;DESede&quot; or &quot;AES&quot;.</para>
		/// </returns>
		public virtual unsafe string? CipherAlg
		{
			[Register ("getCipherAlg", "()Ljava/lang/String;", "GetGetCipherAlgHandler")]
			get {
				// Same lookup and conversion as AgreementAlg; only the method name in the id
				// differs.
				const string __id = "getCipherAlg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getDigestAlg;
		static Delegate GetGetDigestAlgHandler ()
		{
			if (cb_getDigestAlg == null)
				cb_getDigestAlg = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDigestAlg));
			return cb_getDigestAlg;
		}

		static IntPtr n_GetDigestAlg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DigestAlg);
		}

		/// <summary>
		/// <para>Returns the digest algorithm</para>
		/// </summary>
		/// <returns>
		///   <para>digest algorithm such as &quot;SHA1&quot;, &quot;SHA224&quot;, or &quot;SHA256&quot;.</para>
		/// </returns>
		public virtual unsafe string? DigestAlg
		{
			[Register ("getDigestAlg", "()Ljava/lang/String;", "GetGetDigestAlgHandler")]
			get {
				// Resolves getDigestAlg through the same member table and turns the Java string
				// into a .NET string in the same way.
				const string __id = "getDigestAlg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getKeyLength;
		static Delegate GetGetKeyLengthHandler ()
		{
			if (cb_getKeyLength == null)
				cb_getKeyLength = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetKeyLength));
			return cb_getKeyLength;
		}

		/// <summary>
		/// An int needs no reference handling, so the value from the managed property goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetKeyLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.KeyLength;
		}

		/// <summary>
		/// <para>Gets the keylength.</para>
		/// </summary>
		/// <returns>
		///   <para>an integer that can be 128, 192 or 256.</para>
		/// </returns>
		public virtual unsafe int KeyLength
		{
			[Register ("getKeyLength", "()I", "GetGetKeyLengthHandler")]
			get {
				const string __id = "getKeyLength.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getMappingResult;
		static Delegate GetGetMappingResultHandler ()
		{
			if (cb_getMappingResult == null)
				cb_getMappingResult = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMappingResult));
			return cb_getMappingResult;
		}

		static IntPtr n_GetMappingResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed wrapper back into a fresh local reference for
			// Java to own.
			return JNIEnv.ToLocalJniHandle (__this.MappingResult);
		}

		/// <summary>
		/// <para>Returns the mapping result object that contains either the two nonces or ephemeral DH parameters.</para>
		/// </summary>
		/// <returns>
		///   <para>the mapping result object</para>
		/// </returns>
		public virtual unsafe global::Org.Jmrtd.Protocol.PACEMappingResult? MappingResult
		{
			[Register ("getMappingResult", "()Lorg/jmrtd/protocol/PACEMappingResult;", "GetGetMappingResultHandler")]
			get {
				const string __id = "getMappingResult.()Lorg/jmrtd/protocol/PACEMappingResult;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference and yields a PACEMappingResult
					// wrapper, or null when Java returned null.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEMappingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getMappingType;
		static Delegate GetGetMappingTypeHandler ()
		{
			if (cb_getMappingType == null)
				cb_getMappingType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMappingType));
			return cb_getMappingType;
		}

		static IntPtr n_GetMappingType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The enum-like MappingType value goes back to Java as a local reference, like any
			// other object.
			return JNIEnv.ToLocalJniHandle (__this.MappingType);
		}

		/// <summary>
		/// <para>Returns the mapping mechanism specified by this PACE info, e.g PACEInfo.MAPPING_CAM or PACEInfo.MAPPING_GM.</para>
		/// </summary>
		/// <returns>
		///   <para>the mapping mechanism</para>
		/// </returns>
		public virtual unsafe global::Org.Jmrtd.Lds.PACEInfo.MappingType? MappingType
		{
			[Register ("getMappingType", "()Lorg/jmrtd/lds/PACEInfo$MappingType;", "GetGetMappingTypeHandler")]
			get {
				// The $ in PACEInfo$MappingType is the JNI form of a nested class, matching the C#
				// nested type PACEInfo.MappingType.
				const string __id = "getMappingType.()Lorg/jmrtd/lds/PACEInfo$MappingType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getPACEKey;
		static Delegate GetGetPACEKeyHandler ()
		{
			if (cb_getPACEKey == null)
				cb_getPACEKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPACEKey));
			return cb_getPACEKey;
		}

		static IntPtr n_GetPACEKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PACEKey);
		}

		/// <summary>
		/// <para>Gets the access key spec that was used during PACE.</para>
		/// </summary>
		/// <returns>
		///   <para>the access key spec</para>
		/// </returns>
		public virtual unsafe global::Org.Jmrtd.IAccessKeySpec? PACEKey
		{
			[Register ("getPACEKey", "()Lorg/jmrtd/AccessKeySpec;", "GetGetPACEKeyHandler")]
			get {
				const string __id = "getPACEKey.()Lorg/jmrtd/AccessKeySpec;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as the interface IAccessKeySpec, so whatever Java
					// class implements AccessKeySpec comes back typed only by that interface.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAccessKeySpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getPCDKeyPair;
		static Delegate GetGetPCDKeyPairHandler ()
		{
			if (cb_getPCDKeyPair == null)
				cb_getPCDKeyPair = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPCDKeyPair));
			return cb_getPCDKeyPair;
		}

		static IntPtr n_GetPCDKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PCDKeyPair);
		}

		/// <summary>
		/// <para>The ephemeral PCD key pair generated by the PCD.</para>
		/// </summary>
		public virtual unsafe global::Java.Security.KeyPair? PCDKeyPair
		{
			[Register ("getPCDKeyPair", "()Ljava/security/KeyPair;", "GetGetPCDKeyPairHandler")]
			get {
				const string __id = "getPCDKeyPair.()Ljava/security/KeyPair;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java KeyPair is wrapped as a Java.Security.KeyPair, or null if Java
					// returned null.
					return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getPICCPublicKey;
		static Delegate GetGetPICCPublicKeyHandler ()
		{
			if (cb_getPICCPublicKey == null)
				cb_getPICCPublicKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPICCPublicKey));
			return cb_getPICCPublicKey;
		}

		static IntPtr n_GetPICCPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PICCPublicKey);
		}

		/// <summary>
		/// <para>Gets the chip (passport) public key.</para>
		/// </summary>
		/// <returns>
		///   <para>the chip public key</para>
		/// </returns>
		public virtual unsafe global::Java.Security.IPublicKey? PICCPublicKey
		{
			[Register ("getPICCPublicKey", "()Ljava/security/PublicKey;", "GetGetPICCPublicKeyHandler")]
			get {
				const string __id = "getPICCPublicKey.()Ljava/security/PublicKey;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with PACEKey, the value comes back typed only by the Java PublicKey
					// interface, whatever its concrete class.
					return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
