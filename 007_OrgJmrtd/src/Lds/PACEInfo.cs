/*
 * Wraps the Java class org.jmrtd.lds.PACEInfo and its nested DHCParameterSpec and MappingType
 * types so managed code can build, query and convert PACE security info objects through JNI. Each
 * wrapper keeps a static JniPeerMembers table that resolves the Java class and the method and
 * field IDs from the JNI signature strings. Constructors create the Java object and bind it to the
 * managed instance, getters invoke the Java method and convert the returned local reference, and
 * the static helpers marshal string, int, BigInteger and byte-array arguments. The cached cb_
 * delegates and n_ callbacks let Java reach managed overrides of the virtual getters. Local
 * references made for arguments are freed in finally blocks, and managed wrappers passed in are
 * kept alive until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jmrtd.Lds
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']"
	[global::Android.Runtime.Register("org/jmrtd/lds/PACEInfo", DoNotGenerateAcw = true)]
	public class PACEInfo : global::Org.Jmrtd.Lds.SecurityInfo
	{
		/// <summary>
		/// Returns the JNI handle of the Java class cached in _members; the new modifier hides
		/// SecurityInfo's class_ref, so code that asks PACEInfo for its class gets this class and
		/// not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this type's own member table to the base wrapper, so the inherited JNI helpers
			// look up methods on the PACEInfo Java class instead of on SecurityInfo.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Like ThresholdType below, reports the Java class that this wrapper's bindings belong
			// to; the runtime compares it with the instance's actual class when a managed subclass
			// of PACEInfo is in play.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, paired with ThresholdClass; a subclass
			// instance has a different runtime type from this one.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of javaReference. Used when a PACEInfo handle returned from Java, as by
		/// CreatePACEInfo, has no managed peer yet.
		/// </summary>
		protected PACEInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type; it caches the class reference and the IDs looked up by the
		/// signature strings used below, and every Java call in PACEInfo goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/PACEInfo", typeof (PACEInfo));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/constructor[@name='PACEInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe PACEInfo (string oid, int version, int parameterId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so
			// returning here avoids creating a second Java object for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a new JNI local reference, which must be freed in the finally
			// block whether construction succeeds or throws.
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				// Arguments are placed on the stack in the order of the Java signature (String,
				// int, int); if this order and the signature string disagree, Java receives the
				// wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_oid);
				__args [1] = new JniArgumentValue (version);
				__args [2] = new JniArgumentValue (parameterId);
				// Creation is split in two: StartCreateInstance obtains a Java object for
				// GetType(), which may be a managed subclass, SetHandle binds it to this wrapper,
				// and only then does FinishCreateInstance run the Java constructor, so callbacks
				// during construction can find the managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", GetType (), __args);
				// TransferLocalRef gives the wrapper ownership of the new reference; nothing else
				// may delete it afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/constructor[@name='PACEInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.math.BigInteger']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/math/BigInteger;)V", "")]
		public unsafe PACEInfo (string oid, int version, global::Java.Math.BigInteger parameterId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the int overload: skip creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_oid);
				__args [1] = new JniArgumentValue (version);
				// A null BigInteger is sent to Java as a null reference; otherwise the wrapper's
				// existing handle is passed and no new reference is created, so only native_oid is
				// freed below.
				__args [2] = new JniArgumentValue ((parameterId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameterId).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/math/BigInteger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/math/BigInteger;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
				// Keeps the managed BigInteger reachable until the Java call returns, so its
				// finalizer cannot release the handle stored in __args mid-call.
				GC.KeepAlive (parameterId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getObjectIdentifier; stays null until
		/// GetGetObjectIdentifierHandler first runs.
		/// </summary>
		static Delegate cb_getObjectIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ObjectIdentifier; the runtime
		/// asks for it when binding a managed subclass to Java, and the delegate is created on
		/// first request and reused after that.
		/// </summary>
		static Delegate GetGetObjectIdentifierHandler ()
		{
			if (cb_getObjectIdentifier == null)
				cb_getObjectIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObjectIdentifier);
			return cb_getObjectIdentifier;
		}

		/// <summary>
		/// Runs when Java calls getObjectIdentifier on an object backed by a managed subclass: it
		/// finds the peer for native__this, reads ObjectIdentifier so any override answers, and
		/// returns a new Java string local reference.
		/// </summary>
		static IntPtr n_GetObjectIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the wrapper must not
			// take or free that reference.
			global::Org.Jmrtd.Lds.PACEInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ObjectIdentifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='getObjectIdentifier' and count(parameter)=0]"
		public override unsafe string ObjectIdentifier {
			[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				// Calls the Java getter with no arguments (null argument list); GetString then
				// converts the returned local reference and frees it, and a Java null becomes a C#
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getParameterId, created on first use by
		/// GetGetParameterIdHandler.
		/// </summary>
		static Delegate cb_getParameterId;
#pragma warning disable 0169
		static Delegate GetGetParameterIdHandler ()
		{
			if (cb_getParameterId == null)
				cb_getParameterId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameterId);
			return cb_getParameterId;
		}

		static IntPtr n_GetParameterId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.PACEInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the BigInteger's Java object,
			// or a null reference when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.ParameterId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='getParameterId' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigInteger ParameterId {
			[Register ("getParameterId", "()Ljava/math/BigInteger;", "GetGetParameterIdHandler")]
			get {
				const string __id = "getParameterId.()Ljava/math/BigInteger;";
				// The Java getter returns a BigInteger local reference; GetObject wraps it and
				// takes ownership, and a null Java result comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getProtocolOIDString, filled lazily by
		/// GetGetProtocolOIDStringHandler.
		/// </summary>
		static Delegate cb_getProtocolOIDString;
#pragma warning disable 0169
		static Delegate GetGetProtocolOIDStringHandler ()
		{
			if (cb_getProtocolOIDString == null)
				cb_getProtocolOIDString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolOIDString);
			return cb_getProtocolOIDString;
		}

		static IntPtr n_GetProtocolOIDString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.PACEInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads ProtocolOIDString on the managed peer, so a managed override answers Java, and
			// returns it as a new Java string.
			return JNIEnv.NewString (__this.ProtocolOIDString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='getProtocolOIDString' and count(parameter)=0]"
		public override unsafe string ProtocolOIDString {
			[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
			get {
				const string __id = "getProtocolOIDString.()Ljava/lang/String;";
				// Same path as ObjectIdentifier: a virtual Java call whose string result is
				// converted and its local reference freed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.PACEInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int crosses JNI as a plain value, so unlike the object getters no reference is
			// created for the return.
			return __this.Version;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				// Invokes getVersion on the Java object and returns the int as is, with no
				// conversion or reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='checkRequiredIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkRequiredIdentifier", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckRequiredIdentifier (string oid)
		{
			// Static call: no instance is needed, only the class held in _members. The oid local
			// reference is freed in finally even if the Java method throws.
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				// The Java boolean result is returned directly as a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("checkRequiredIdentifier.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='createPACEInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("createPACEInfo", "([B)Lorg/jmrtd/lds/PACEInfo;", "")]
		public static unsafe global::Org.Jmrtd.Lds.PACEInfo CreatePACEInfo (byte[] paceInfoBytes)
		{
			// Creates a Java byte array holding a copy of paceInfoBytes; Java works on that copy,
			// not on the managed array.
			IntPtr native_paceInfoBytes = JNIEnv.NewArray (paceInfoBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paceInfoBytes);
				// The Java factory returns a PACEInfo reference; GetObject wraps it, reusing an
				// existing peer or building one with the protected (IntPtr, JniHandleOwnership)
				// constructor, and a null result yields null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPACEInfo.([B)Lorg/jmrtd/lds/PACEInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array has a Java copy to sync: its current Java contents
				// are copied back into paceInfoBytes, so any change Java made is visible to the
				// caller, then the local array reference is freed.
				if (paceInfoBytes != null) {
					JNIEnv.CopyArray (native_paceInfoBytes, paceInfoBytes);
					JNIEnv.DeleteLocalRef (native_paceInfoBytes);
				}
				// Keeps the managed byte array reachable until the copy-back above has finished.
				GC.KeepAlive (paceInfoBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toCipherAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toCipherAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToCipherAlgorithm (string oid)
		{
			// Each oid-based helper below follows the same steps: marshal oid as a local Java
			// string, call the static Java method by its signature, convert the result, and free
			// the string in finally.
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toCipherAlgorithm.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts the returned Java string and frees its local reference; a
				// null Java result maps to null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toDigestAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toDigestAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToDigestAlgorithm (string oid)
		{
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toDigestAlgorithm.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts and frees the returned string reference, as in ToCipherAlgorithm.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toKeyAgreementAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toKeyAgreementAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToKeyAgreementAlgorithm (string oid)
		{
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toKeyAgreementAlgorithm.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts and frees the returned string reference; a Java null becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toKeyLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toKeyLength", "(Ljava/lang/String;)I", "")]
		public static unsafe int ToKeyLength (string oid)
		{
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				// The Java int is returned unchanged; only the oid string reference needs freeing.
				return _members.StaticMethods.InvokeInt32Method ("toKeyLength.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toMappingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toMappingType", "(Ljava/lang/String;)Lorg/jmrtd/lds/PACEInfo$MappingType;", "")]
		public static unsafe global::Org.Jmrtd.Lds.PACEInfo.MappingType ToMappingType (string oid)
		{
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toMappingType.(Ljava/lang/String;)Lorg/jmrtd/lds/PACEInfo$MappingType;", __args);
				// Wraps the returned Java enum constant as MappingType, taking ownership of the
				// local reference; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toParameterSpec' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toParameterSpec", "(I)Ljava/security/spec/AlgorithmParameterSpec;", "")]
		public static unsafe global::Java.Security.Spec.IAlgorithmParameterSpec ToParameterSpec (int stdDomainParam)
		{
			// The int overload creates no JNI references, so it needs neither a finally block nor
			// a KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stdDomainParam);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toParameterSpec.(I)Ljava/security/spec/AlgorithmParameterSpec;", __args);
			// The result is wrapped through the IAlgorithmParameterSpec interface, since the
			// concrete Java class of the returned spec is not fixed by this signature.
			return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toParameterSpec' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("toParameterSpec", "(Ljava/math/BigInteger;)Ljava/security/spec/AlgorithmParameterSpec;", "")]
		public static unsafe global::Java.Security.Spec.IAlgorithmParameterSpec ToParameterSpec (global::Java.Math.BigInteger stdDomainParam)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stdDomainParam is passed to Java as a null reference; otherwise the
				// existing handle of the BigInteger wrapper is used.
				__args [0] = new JniArgumentValue ((stdDomainParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stdDomainParam).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toParameterSpec.(Ljava/math/BigInteger;)Ljava/security/spec/AlgorithmParameterSpec;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps stdDomainParam alive until Java has returned, so its handle stays valid
				// for the duration of the call.
				GC.KeepAlive (stdDomainParam);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/method[@name='toStandardizedParamIdString' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("toStandardizedParamIdString", "(Ljava/math/BigInteger;)Ljava/lang/String;", "")]
		public static unsafe string ToStandardizedParamIdString (global::Java.Math.BigInteger stdDomainParam)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as the BigInteger overload of ToParameterSpec: null
				// becomes a Java null and no new reference is made.
				__args [0] = new JniArgumentValue ((stdDomainParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stdDomainParam).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toStandardizedParamIdString.(Ljava/math/BigInteger;)Ljava/lang/String;", __args);
				// Converts the returned Java string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stdDomainParam);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P192_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P192_R1")]
		public const int ParamIdEcpBrainpoolP192R1 = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P224_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P224_R1")]
		public const int ParamIdEcpBrainpoolP224R1 = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P256_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P256_R1")]
		public const int ParamIdEcpBrainpoolP256R1 = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P320_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P320_R1")]
		public const int ParamIdEcpBrainpoolP320R1 = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P384_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P384_R1")]
		public const int ParamIdEcpBrainpoolP384R1 = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_BRAINPOOL_P512_R1']"
		[Register ("PARAM_ID_ECP_BRAINPOOL_P512_R1")]
		public const int ParamIdEcpBrainpoolP512R1 = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_NIST_P192_R1']"
		[Register ("PARAM_ID_ECP_NIST_P192_R1")]
		public const int ParamIdEcpNistP192R1 = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_NIST_P224_R1']"
		[Register ("PARAM_ID_ECP_NIST_P224_R1")]
		public const int ParamIdEcpNistP224R1 = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_NIST_P256_R1']"
		[Register ("PARAM_ID_ECP_NIST_P256_R1")]
		public const int ParamIdEcpNistP256R1 = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_NIST_P384_R1']"
		[Register ("PARAM_ID_ECP_NIST_P384_R1")]
		public const int ParamIdEcpNistP384R1 = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_ECP_NIST_P521_R1']"
		[Register ("PARAM_ID_ECP_NIST_P521_R1")]
		public const int ParamIdEcpNistP521R1 = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_GFP_1024_160']"
		[Register ("PARAM_ID_GFP_1024_160")]
		public const int ParamIdGfp1024160 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_GFP_2048_224']"
		[Register ("PARAM_ID_GFP_2048_224")]
		public const int ParamIdGfp2048224 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo']/field[@name='PARAM_ID_GFP_2048_256']"
		[Register ("PARAM_ID_GFP_2048_256")]
		public const int ParamIdGfp2048256 = (int) 2;
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.DHCParameterSpec']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/PACEInfo$DHCParameterSpec", DoNotGenerateAcw = true)]
		public class DHCParameterSpec : global::Javax.Crypto.Spec.DHParameterSpec
		{
			/// <summary>
			/// Hides DHParameterSpec's class reference with this nested Java class's own.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the inherited JNI helpers at this nested class's member table rather than
				// the DHParameterSpec one.
				get { return _members; }
			}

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
			/// Wraps an existing Java DHCParameterSpec; transfer states whether this wrapper takes
			/// ownership of the reference.
			/// </summary>
			protected DHCParameterSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name joins outer and nested class with $, the form JNI uses for nested Java
			/// classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/PACEInfo$DHCParameterSpec", typeof (DHCParameterSpec));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.DHCParameterSpec']/constructor[@name='PACEInfo.DHCParameterSpec' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.math.BigInteger']]"
			[Register (".ctor", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", "")]
			public unsafe DHCParameterSpec (global::Java.Math.BigInteger p, global::Java.Math.BigInteger g, global::Java.Math.BigInteger q) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// All three arguments already have Java handles, so no local references are
				// created here and the finally block only keeps p, g and q alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Each of p, g and q is passed as a Java null when the managed argument is
					// null.
					__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
					__args [1] = new JniArgumentValue ((g == null) ? IntPtr.Zero : ((global::Java.Lang.Object) g).Handle);
					__args [2] = new JniArgumentValue ((q == null) ? IntPtr.Zero : ((global::Java.Lang.Object) q).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// The same start, bind and finish order as in PACEInfo's constructors, so the
					// managed peer exists before the Java constructor runs.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)V", this, __args);
				} finally {
					GC.KeepAlive (p);
					GC.KeepAlive (g);
					GC.KeepAlive (q);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of getQ, created on first use by
			/// GetGetQHandler.
			/// </summary>
			static Delegate cb_getQ;
#pragma warning disable 0169
			static Delegate GetGetQHandler ()
			{
				if (cb_getQ == null)
					cb_getQ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQ);
				return cb_getQ;
			}

			static IntPtr n_GetQ (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jmrtd.Lds.PACEInfo.DHCParameterSpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.DHCParameterSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls GetQ() on the managed peer so a managed override answers Java, and returns
				// a new local reference, or null when it returns null.
				return JNIEnv.ToLocalJniHandle (__this.GetQ ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.DHCParameterSpec']/method[@name='getQ' and count(parameter)=0]"
			[Register ("getQ", "()Ljava/math/BigInteger;", "GetGetQHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetQ ()
			{
				const string __id = "getQ.()Ljava/math/BigInteger;";
				// Invokes getQ on the Java object; GetObject then wraps the BigInteger result and
				// takes ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
		/// <summary>
		/// Wraps the Java enum PACEInfo.MappingType; the class is sealed and its constructor
		/// internal, so instances come only from Java through GetObject, never from managed code
		/// calling new.
		/// </summary>
		[global::Android.Runtime.Register ("org/jmrtd/lds/PACEInfo$MappingType", DoNotGenerateAcw = true)]
		public sealed class MappingType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.MappingType']/field[@name='CAM']"
			[Register ("CAM")]
			public static global::Org.Jmrtd.Lds.PACEInfo.MappingType Cam {
				get {
					// The static Java field is read on every access rather than cached in a C#
					// field.
					const string __id = "CAM.Lorg/jmrtd/lds/PACEInfo$MappingType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes ownership of the field's local reference, and the ! asserts
					// the enum constant is not null.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.MappingType']/field[@name='GM']"
			[Register ("GM")]
			public static global::Org.Jmrtd.Lds.PACEInfo.MappingType Gm {
				get {
					// Read on each access through _members, as for Cam.
					const string __id = "GM.Lorg/jmrtd/lds/PACEInfo$MappingType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.MappingType']/field[@name='IM']"
			[Register ("IM")]
			public static global::Org.Jmrtd.Lds.PACEInfo.MappingType Im {
				get {
					// Read on each access through _members, as for Cam.
					const string __id = "IM.Lorg/jmrtd/lds/PACEInfo$MappingType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Hides the base Enum's class reference with MappingType's own.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal, so only the runtime wraps Java enum constants; outside code cannot
			/// construct a MappingType.
			/// </summary>
			internal MappingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the nested enum, keyed by its $-joined JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/PACEInfo$MappingType", typeof (MappingType));
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.MappingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/PACEInfo$MappingType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.PACEInfo.MappingType ValueOf (string name)
			{
				// Java's valueOf throws when name matches no constant, and that failure surfaces
				// in managed code as an exception; the name reference is freed in finally either
				// way.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/PACEInfo$MappingType;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.PACEInfo.MappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='PACEInfo.MappingType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/jmrtd/lds/PACEInfo$MappingType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.PACEInfo.MappingType[] Values ()
			{
				// values() returns a new Java array on each call; GetArray turns each element into
				// a MappingType wrapper, frees the array's local reference, and the result is cast
				// to the managed array type.
				return (global::Org.Jmrtd.Lds.PACEInfo.MappingType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/jmrtd/lds/PACEInfo$MappingType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.PACEInfo.MappingType));
			}
		}
	}
}
