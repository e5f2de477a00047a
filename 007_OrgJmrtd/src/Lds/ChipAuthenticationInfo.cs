/*
 * Exposes the Java class org/jmrtd/lds/ChipAuthenticationInfo to .NET as a peer type built from an
 * OID string, a version number and an optional key identifier. Read-only properties return those
 * values and a protocol OID string. Instance members convert arguments to JNI references, call the
 * Java method through the cached _members table and free the references afterwards. Static helpers
 * call Java static methods that map an OID string to an algorithm name or a key length. The cb_
 * delegates and n_ callbacks let Java calls to the overridable getters and checkFields reach
 * managed overrides in subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/ChipAuthenticationInfo", DoNotGenerateAcw=true)]
	public class ChipAuthenticationInfo : global::Org.Jmrtd.Lds.SecurityInfo {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/field[@name='VERSION_1']"
		[Register ("VERSION_1")]
		public const int Version1 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/field[@name='VERSION_2']"
		[Register ("VERSION_2")]
		public const int Version2 = (int) 2;
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches this Java class's method IDs by name and signature for all instance and static
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/ChipAuthenticationInfo", typeof (ChipAuthenticationInfo));
		/// <summary>
		/// Callback delegates for the overridable Java methods, each created on first request by
		/// its handler and then reused.
		/// </summary>
		static global::System.Delegate cb_getKeyId;
		static global::System.Delegate cb_getObjectIdentifier;
		static global::System.Delegate cb_getProtocolOIDString;
		static global::System.Delegate cb_getVersion;
		static global::System.Delegate cb_checkFields;
		/// <summary>
		/// Returns this class's member table, so inherited helpers resolve methods against
		/// ChipAuthenticationInfo and not SecurityInfo.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this wrapper binds, which the runtime uses when choosing
		/// between virtual and non-virtual Java calls.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ChipAuthenticationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/constructor[@name='ChipAuthenticationInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ChipAuthenticationInfo (string oid, int version)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already bound, so that a second Java instance is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a Java string local reference from oid, which is deleted in finally
			// after the constructor has run. The version is passed by value.
			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((native_oid));
				__args [1] = new JniArgumentValue (version);
				// Allocates the Java object for GetType(), binds it to this wrapper, and only then
				// runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/constructor[@name='ChipAuthenticationInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.math.BigInteger']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/math/BigInteger;)V", "")]
		public unsafe ChipAuthenticationInfo (string oid, int version, global::Java.Math.BigInteger? keyId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((native_oid));
				__args [1] = new JniArgumentValue (version);
				// A null keyId is passed as a null Java reference. Otherwise its existing handle
				// is passed directly rather than a new local reference, which is why only
				// native_oid is deleted below while keyId is merely kept alive.
				__args [2] = new JniArgumentValue ((keyId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyId).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/math/BigInteger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/math/BigInteger;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
				global::System.GC.KeepAlive (keyId);
			}
		}

		/// <summary>
		/// Lazily builds the getKeyId callback.
		/// </summary>
		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyId);
			return cb_getKeyId;
		}

		static IntPtr n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.ChipAuthenticationInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ChipAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the managed KeyId, which the caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.KeyId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='getKeyId' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigInteger? KeyId {
			[Register ("getKeyId", "()Ljava/math/BigInteger;", "GetGetKeyIdHandler")]
			get {
				const string __id = "getKeyId.()Ljava/math/BigInteger;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference returned by getKeyId; the property
					// is nullable because Java may return no key identifier.
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the getObjectIdentifier callback.
		/// </summary>
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.ChipAuthenticationInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ChipAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed override's string into a new Java string for the caller.
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='getObjectIdentifier' and count(parameter)=0]"
		public override unsafe string ObjectIdentifier {
			[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the getProtocolOIDString callback.
		/// </summary>
		static Delegate GetGetProtocolOIDStringHandler ()
		{
			if (cb_getProtocolOIDString == null)
				cb_getProtocolOIDString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolOIDString);
			return cb_getProtocolOIDString;
		}

		static IntPtr n_GetProtocolOIDString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.ChipAuthenticationInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ChipAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed override's result into a new Java string for the caller.
			return JNIEnv.NewString (__this.ProtocolOIDString);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='getProtocolOIDString' and count(parameter)=0]"
		public override unsafe string ProtocolOIDString {
			[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
			get {
				const string __id = "getProtocolOIDString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same copy-and-release conversion as ObjectIdentifier.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the getVersion callback.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.ChipAuthenticationInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ChipAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Ints cross JNI by value, so the managed Version is returned with no reference
			// handling.
			return __this.Version;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				try {
					// The int comes back directly with nothing to release, which leaves the
					// finally empty.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the checkFields callback.
		/// </summary>
		static Delegate GetCheckFieldsHandler ()
		{
			if (cb_checkFields == null)
				cb_checkFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFields);
			return cb_checkFields;
		}

		static void n_CheckFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.ChipAuthenticationInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.ChipAuthenticationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a Java call to checkFields run a managed override, since CheckFields is
			// protected virtual.
			__this.CheckFields ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='checkFields' and count(parameter)=0]"
		[Register ("checkFields", "()V", "GetCheckFieldsHandler")]
		protected virtual unsafe void CheckFields ()
		{
			const string __id = "checkFields.()V";
			try {
				// Takes no arguments and returns no result, so nothing needs marshaling; the
				// checks themselves happen in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='toCipherAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toCipherAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToCipherAlgorithm (string oid)
		{
			// Static, so there is no callback. The Register attribute names no handler, and
			// managed code cannot override this mapping.
			const string __id = "toCipherAlgorithm.(Ljava/lang/String;)Ljava/lang/String;";
			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_oid));
				// Invokes the Java static method with no instance. GetString copies the returned
				// string and releases its local reference, and the oid reference is deleted in
				// finally.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='toDigestAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toDigestAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToDigestAlgorithm (string oid)
		{
			// Same OID-to-name call as ToCipherAlgorithm, made against toDigestAlgorithm.
			const string __id = "toDigestAlgorithm.(Ljava/lang/String;)Ljava/lang/String;";
			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_oid));
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='toKeyAgreementAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toKeyAgreementAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToKeyAgreementAlgorithm (string oid)
		{
			// Same OID-to-name call, made against toKeyAgreementAlgorithm.
			const string __id = "toKeyAgreementAlgorithm.(Ljava/lang/String;)Ljava/lang/String;";
			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_oid));
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='ChipAuthenticationInfo']/method[@name='toKeyLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toKeyLength", "(Ljava/lang/String;)I", "")]
		public static unsafe int ToKeyLength (string oid)
		{
			// Returns the Java int result directly, so only the oid string reference needs
			// deleting.
			const string __id = "toKeyLength.(Ljava/lang/String;)I";
			var native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_oid));
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

	}
}
