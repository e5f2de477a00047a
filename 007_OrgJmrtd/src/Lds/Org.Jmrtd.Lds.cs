/*
 * Wraps the Java class org/jmrtd/lds/SODFile so managed code can create, read and write such
 * objects over JNI, and lets Java call back into managed overrides. Calls run both ways. Managed
 * getters and methods find the Java method in the shared static _members table by a
 * "name.signature" key, invoke it virtually, and turn the returned local reference into a managed
 * value. In the other direction, each cb_ field caches a delegate that its Get…Handler builds on
 * first use. The Register attributes name those handlers, so Java can reach the n_ methods, which
 * look up the managed peer and run its member. Each constructor turns its arguments into JNI
 * values, starts the Java instance, binds the handle, finishes the Java construction, and then
 * frees only the local references it created itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile.1' or @name='SODFile.2' or @name='SODFile']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/SODFile", DoNotGenerateAcw=true)]
	public class SODFile : global::Org.Jmrtd.Lds.AbstractTaggedLDSFile
	{
		/// <summary>
		/// The single lookup table for this Java class, shared by every instance. Every
		/// "name.signature" key used below is resolved against it, so a key has to match the Java
		/// method's exact JNI descriptor or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/SODFile", typeof (SODFile));

		/// <summary>
		/// Hides the base class's class_ref, so code that reaches this type's members gets the JNI
		/// class handle of org/jmrtd/lds/SODFile and not the base Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class's invocation helpers use this table. Returning the subclass's _members
		/// makes inherited calls resolve against SODFile and not against the abstract base's Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class's dispatch logic this class's JNI handle as the reference point
		/// when it compares the instance's Java class with its declared type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. Both come from the same _members, so the JNI
		/// class and the managed type reported to the base always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value decides whether this
		/// wrapper takes over the given reference or leaves it with the caller, and the base class
		/// handles that choice.
		/// </summary>
		protected SODFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback for getDataGroupHashes. It stays null until Java first asks for the
		/// handler. The field is reached only through the handler below, which is why the
		/// unused-field warning around it is turned off.
		/// </summary>
		static Delegate? cb_getDataGroupHashes;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DataGroupHashes names this method by string, so renaming it
		/// breaks the link from Java to the managed override. It builds the delegate once and
		/// returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetDataGroupHashesHandler ()
		{
			// The lazy null check means JNINativeWrapper.CreateDelegate runs on first use only.
			// The cast fixes the delegate shape to match n_GetDataGroupHashes: two pointers in,
			// one pointer out.
			if (cb_getDataGroupHashes == null)
				cb_getDataGroupHashes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataGroupHashes);
			return cb_getDataGroupHashes;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides DataGroupHashes. jnienv is the
		/// calling thread's JNI environment, and native__this is the Java object being asked.
		/// </summary>
		static IntPtr n_GetDataGroupHashes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns the reference to this. The
			// null-forgiving operator assumes a managed peer always exists for an object that
			// reached this callback.
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which may be an override, and turns the dictionary into
			// a new local Map reference. Java takes that reference as the method's return value.
			return Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (__this.DataGroupHashes);
		}
#pragma warning restore 0169

		static Delegate? cb_getDigestAlgorithm;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cache-once pattern as GetGetDataGroupHashesHandler, here for the string
		/// getter getDigestAlgorithm.
		/// </summary>
		static Delegate GetGetDigestAlgorithmHandler ()
		{
			if (cb_getDigestAlgorithm == null)
				cb_getDigestAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDigestAlgorithm);
			return cb_getDigestAlgorithm;
		}

		/// <summary>
		/// Java-to-managed path for getDigestAlgorithm. The managed string goes back to Java as a
		/// newly created java.lang.String local reference.
		/// </summary>
		static IntPtr n_GetDigestAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString makes a fresh Java string from whatever the managed property
			// returns, including a value from a subclass override.
			return JNIEnv.NewString (__this.DigestAlgorithm);
		}
#pragma warning restore 0169

		static Delegate? cb_getDigestEncryptionAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetDigestEncryptionAlgorithmHandler ()
		{
			if (cb_getDigestEncryptionAlgorithm == null)
				cb_getDigestEncryptionAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDigestEncryptionAlgorithm);
			return cb_getDigestEncryptionAlgorithm;
		}

		/// <summary>
		/// Java-to-managed path for getDigestEncryptionAlgorithm. It has the same shape as
		/// n_GetDigestAlgorithm and returns a newly built Java string.
		/// </summary>
		static IntPtr n_GetDigestEncryptionAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DigestEncryptionAlgorithm);
		}
#pragma warning restore 0169

		static Delegate? cb_getDigestEncryptionAlgorithmParams;
#pragma warning disable 0169
		static Delegate GetGetDigestEncryptionAlgorithmParamsHandler ()
		{
			if (cb_getDigestEncryptionAlgorithmParams == null)
				cb_getDigestEncryptionAlgorithmParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDigestEncryptionAlgorithmParams);
			return cb_getDigestEncryptionAlgorithmParams;
		}

		/// <summary>
		/// Java-to-managed path for getDigestEncryptionAlgorithmParams. The result is already a
		/// Java-backed object, so only a local reference to it is handed back and no conversion is
		/// needed.
		/// </summary>
		static IntPtr n_GetDigestEncryptionAlgorithmParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// AlgorithmParameterSpec wrapper.
			return JNIEnv.ToLocalJniHandle (__this.DigestEncryptionAlgorithmParams);
		}
#pragma warning restore 0169

		static Delegate? cb_getDocSigningCertificate;
#pragma warning disable 0169
		static Delegate GetGetDocSigningCertificateHandler ()
		{
			if (cb_getDocSigningCertificate == null)
				cb_getDocSigningCertificate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocSigningCertificate);
			return cb_getDocSigningCertificate;
		}

		/// <summary>
		/// Java-to-managed path for getDocSigningCertificate. It returns a local reference to the
		/// Java certificate behind the managed property's value.
		/// </summary>
		static IntPtr n_GetDocSigningCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DocSigningCertificate);
		}
#pragma warning restore 0169

		static Delegate? cb_getDocSigningCertificates;
#pragma warning disable 0169
		static Delegate GetGetDocSigningCertificatesHandler ()
		{
			if (cb_getDocSigningCertificates == null)
				cb_getDocSigningCertificates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocSigningCertificates);
			return cb_getDocSigningCertificates;
		}

		/// <summary>
		/// Java-to-managed path for getDocSigningCertificates. The managed list is handed to Java
		/// as a java.util.List local reference through JavaList.
		/// </summary>
		static IntPtr n_GetDocSigningCertificates (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<X509Certificate>.ToLocalJniHandle turns the IList the managed property
			// returns into something Java can use as the List return value.
			return Android.Runtime.JavaList<Java.Security.Cert.X509Certificate>.ToLocalJniHandle (__this.DocSigningCertificates);
		}
#pragma warning restore 0169

		static Delegate? cb_getIssuerX500Principal;
#pragma warning disable 0169
		static Delegate GetGetIssuerX500PrincipalHandler ()
		{
			if (cb_getIssuerX500Principal == null)
				cb_getIssuerX500Principal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuerX500Principal);
			return cb_getIssuerX500Principal;
		}

		/// <summary>
		/// Java-to-managed path for getIssuerX500Principal. It returns a local reference to the
		/// principal's Java object.
		/// </summary>
		static IntPtr n_GetIssuerX500Principal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IssuerX500Principal);
		}
#pragma warning restore 0169

		static Delegate? cb_getLDSVersion;
#pragma warning disable 0169
		static Delegate GetGetLDSVersionHandler ()
		{
			if (cb_getLDSVersion == null)
				cb_getLDSVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLDSVersion);
			return cb_getLDSVersion;
		}

		/// <summary>
		/// Java-to-managed path for getLDSVersion. The string comes back as a new java.lang.String.
		/// </summary>
		static IntPtr n_GetLDSVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LDSVersion);
		}
#pragma warning restore 0169

		static Delegate? cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Java-to-managed path for getSerialNumber. The BigInteger is already a Java object, so a
		/// local reference to it is returned.
		/// </summary>
		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SerialNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_getSignerInfoDigestAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetSignerInfoDigestAlgorithmHandler ()
		{
			if (cb_getSignerInfoDigestAlgorithm == null)
				cb_getSignerInfoDigestAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignerInfoDigestAlgorithm);
			return cb_getSignerInfoDigestAlgorithm;
		}

		/// <summary>
		/// Java-to-managed path for getSignerInfoDigestAlgorithm, returning a new Java string.
		/// </summary>
		static IntPtr n_GetSignerInfoDigestAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SignerInfoDigestAlgorithm);
		}
#pragma warning restore 0169

		static Delegate? cb_getUnicodeVersion;
#pragma warning disable 0169
		static Delegate GetGetUnicodeVersionHandler ()
		{
			if (cb_getUnicodeVersion == null)
				cb_getUnicodeVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnicodeVersion);
			return cb_getUnicodeVersion;
		}

		/// <summary>
		/// Java-to-managed path for getUnicodeVersion, returning a new Java string.
		/// </summary>
		static IntPtr n_GetUnicodeVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UnicodeVersion);
		}
#pragma warning restore 0169

		static Delegate? cb_getEContent;
#pragma warning disable 0169
		static Delegate GetGetEContentHandler ()
		{
			if (cb_getEContent == null)
				cb_getEContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEContent);
			return cb_getEContent;
		}

		/// <summary>
		/// Java-to-managed path for getEContent. It calls the managed method, not a property,
		/// because the byte-array getters are exposed as Get… methods.
		/// </summary>
		static IntPtr n_GetEContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray builds a Java byte[] from the managed result. Java gets that new
			// array, not the managed array itself.
			return JNIEnv.NewArray (__this.GetEContent ());
		}
#pragma warning restore 0169

		static Delegate? cb_getEncryptedDigest;
#pragma warning disable 0169
		static Delegate GetGetEncryptedDigestHandler ()
		{
			if (cb_getEncryptedDigest == null)
				cb_getEncryptedDigest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedDigest);
			return cb_getEncryptedDigest;
		}

		/// <summary>
		/// Java-to-managed path for getEncryptedDigest. Like n_GetEContent, it returns a newly
		/// built Java byte[].
		/// </summary>
		static IntPtr n_GetEncryptedDigest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEncryptedDigest ());
		}
#pragma warning restore 0169

		static Delegate? cb_getSubjectKeyIdentifier;
#pragma warning disable 0169
		static Delegate GetGetSubjectKeyIdentifierHandler ()
		{
			if (cb_getSubjectKeyIdentifier == null)
				cb_getSubjectKeyIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubjectKeyIdentifier);
			return cb_getSubjectKeyIdentifier;
		}

		/// <summary>
		/// Java-to-managed path for getSubjectKeyIdentifier, returning a Java byte[] built from the
		/// managed result.
		/// </summary>
		static IntPtr n_GetSubjectKeyIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSubjectKeyIdentifier ());
		}
#pragma warning restore 0169

		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// The Register connector on ReadContent names this handler. Its delegate shape has three
		/// pointers in and no result, which matches the void readContent(InputStream) callback.
		/// </summary>
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ReadContent. native_inputStream is the
		/// Java InputStream that Java passed in.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java InputStream as a managed Stream. It does not take the reference,
			// because the Java caller still owns it.
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of ReadContent receives the wrapped
			// stream.
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// The same pattern as the ReadContent handler, for the void writeContent(OutputStream)
		/// callback.
		/// </summary>
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides WriteContent. It wraps the Java
		/// OutputStream it is given and passes it on.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.SODFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.SODFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reference stays with the Java caller (DoNotTransfer), so the managed wrapper
			// must not outlive this call.
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe SODFile (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was called with IntPtr.Zero. If a handle is already set at this point, the
			// Java object exists and creating another here would give two Java objects for one
			// peer, so the body returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream in a Java InputStream and takes a local reference to it. The
			// finally block frees that reference.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// The argument array lives on the stack and has one slot per Java constructor
				// parameter, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Passing GetType() lets a managed subclass be created as its own Java class and
				// not as a plain SODFile. The descriptor chooses which Java constructor overload
				// is used.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so any call the Java
				// constructor makes back through the n_ callbacks can find this peer.
				// TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor chosen by the descriptor with the prepared arguments.
				// This is where the Java object reads its content from the stream.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Frees the stream adapter's local reference whether construction succeeded or
				// threw. Without this, repeated construction could fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java constructor has returned,
				// because the adapter's reads go back into it.
				GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[4][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[5][@type='byte[]'] and parameter[6][@type='java.security.cert.X509Certificate']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::Java.Security.Spec.IAlgorithmParameterSpec? digestEncryptionParameters, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, byte[]? encryptedDigest, global::Java.Security.Cert.X509Certificate? docSigningCertificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as the stream constructor. A handle that is already bound
			// means this body must not start a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference here. Each of these is
			// deleted in the finally block.
			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			// The managed dictionary becomes a java.util.Map local reference, which is what the
			// Map parameter in the descriptor expects.
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			// Copies the managed byte array into a new Java byte[] before the call.
			IntPtr native_encryptedDigest = JNIEnv.NewArray (encryptedDigest);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				// Object parameters are passed as the handle their managed wrapper already owns,
				// and null becomes a null reference. These handles are borrowed, so the finally
				// block does not delete them.
				__args [2] = new JniArgumentValue ((digestEncryptionParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestEncryptionParameters).Handle);
				__args [3] = new JniArgumentValue (native_dataGroupHashes);
				__args [4] = new JniArgumentValue (native_encryptedDigest);
				__args [5] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				// The six-argument descriptor with [B in fifth place selects the Java overload
				// that takes a byte array and not a PrivateKey.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				// The byte-array reference is copied back and released only when a managed array
				// was supplied. With a null argument the method skips both steps.
				if (encryptedDigest != null) {
					// Copies the Java array's contents back into the caller's managed array, so
					// the managed array ends up matching whatever the Java side left in its copy.
					JNIEnv.CopyArray (native_encryptedDigest, encryptedDigest);
					JNIEnv.DeleteLocalRef (native_encryptedDigest);
				}
				// These KeepAlive calls keep the borrowed wrappers alive until the JNI call is
				// done, because the raw handles in __args do not root them.
				GC.KeepAlive (digestEncryptionParameters);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (encryptedDigest);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[4][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[5][@type='java.security.PrivateKey'] and parameter[6][@type='java.security.cert.X509Certificate']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::Java.Security.Spec.IAlgorithmParameterSpec? digestEncryptionParameters, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The PrivateKey counterpart of the previous constructor. It has the same early return
			// when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue ((digestEncryptionParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestEncryptionParameters).Handle);
				__args [3] = new JniArgumentValue (native_dataGroupHashes);
				// The key goes over as its wrapper's existing handle. Unlike the byte-array
				// overload, nothing is copied back afterwards.
				__args [4] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [5] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				// The PrivateKey descriptor chooses the Java overload that takes a key in fifth
				// place and not a byte[].
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				// Only the string and Map local references created above are deleted. The key,
				// parameter spec and certificate are borrowed handles, so they are only kept
				// alive.
				GC.KeepAlive (digestEncryptionParameters);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[4][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[5][@type='java.security.PrivateKey'] and parameter[6][@type='java.security.cert.X509Certificate'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::Java.Security.Spec.IAlgorithmParameterSpec? digestEncryptionParameters, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate, string? provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The seven-argument overload adds a provider string after the certificate. Everything
			// else is marshalled as in the six-argument PrivateKey constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			// The provider name becomes one more Java string local reference, and it is freed in
			// the finally block with the others.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue ((digestEncryptionParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestEncryptionParameters).Handle);
				__args [3] = new JniArgumentValue (native_dataGroupHashes);
				__args [4] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [5] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				__args [6] = new JniArgumentValue (native_provider);
				// The descriptor ends with an extra Ljava/lang/String;, which is how the provider
				// overload is told apart from the six-argument one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				JNIEnv.DeleteLocalRef (native_provider);
				GC.KeepAlive (digestEncryptionParameters);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[4][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[5][@type='java.security.PrivateKey'] and parameter[6][@type='java.security.cert.X509Certificate'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::Java.Security.Spec.IAlgorithmParameterSpec? digestEncryptionParameters, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate, string? provider, string? ldsVersion, string? unicodeVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The nine-argument overload adds ldsVersion and unicodeVersion after provider. The
			// early return again prevents a second Java instance when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			IntPtr native_provider = JNIEnv.NewString (provider);
			// Both version strings become new Java string local references. They fill slots 7 and
			// 8 of the argument array and are deleted in the finally block.
			IntPtr native_ldsVersion = JNIEnv.NewString (ldsVersion);
			IntPtr native_unicodeVersion = JNIEnv.NewString (unicodeVersion);
			try {
				// Nine slots, in the order of the JNI descriptor. Putting an argument in the wrong
				// slot would pass the wrong value to a parameter of the same type, since several
				// parameters here are strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue ((digestEncryptionParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestEncryptionParameters).Handle);
				__args [3] = new JniArgumentValue (native_dataGroupHashes);
				__args [4] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [5] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				__args [6] = new JniArgumentValue (native_provider);
				__args [7] = new JniArgumentValue (native_ldsVersion);
				__args [8] = new JniArgumentValue (native_unicodeVersion);
				// This descriptor has three trailing strings, which selects the Java overload with
				// provider and both version strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees all six local references made before the try block: five strings and the
				// Map.
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_ldsVersion);
				JNIEnv.DeleteLocalRef (native_unicodeVersion);
				GC.KeepAlive (digestEncryptionParameters);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[4][@type='byte[]'] and parameter[5][@type='java.security.cert.X509Certificate']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, byte[]? encryptedDigest, global::Java.Security.Cert.X509Certificate? docSigningCertificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The five-argument byte-array overload has no parameter-spec argument, so every later
			// argument moves one slot earlier than in the six-argument version.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			IntPtr native_encryptedDigest = JNIEnv.NewArray (encryptedDigest);
			try {
				// Five slots. The byte array sits at index 3 here, not at index 4 as in the
				// overload with a parameter spec.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_dataGroupHashes);
				__args [3] = new JniArgumentValue (native_encryptedDigest);
				__args [4] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				// The descriptor has no AlgorithmParameterSpec entry, so the Java overload without
				// encryption parameters is chosen.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;[BLjava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				// As in the six-argument byte-array constructor, the array is copied back and
				// released only when one was supplied.
				if (encryptedDigest != null) {
					JNIEnv.CopyArray (native_encryptedDigest, encryptedDigest);
					JNIEnv.DeleteLocalRef (native_encryptedDigest);
				}
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (encryptedDigest);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.security.cert.X509Certificate']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The five-argument PrivateKey overload. It has no parameter spec, and it passes the
			// key and certificate as borrowed handles at indices 3 and 4.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_dataGroupHashes);
				__args [3] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [4] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				// Selects the Java overload whose fourth parameter is a PrivateKey and which has
				// no AlgorithmParameterSpec.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.security.cert.X509Certificate'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate, string? provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds a provider string to the five-argument PrivateKey overload. The provider goes
			// in the last slot, index 5.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			// The provider becomes its own Java string local reference, and it is deleted in the
			// finally block.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_dataGroupHashes);
				__args [3] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [4] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				__args [5] = new JniArgumentValue (native_provider);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				JNIEnv.DeleteLocalRef (native_provider);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/constructor[@name='SODFile' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, byte&#91;&#93;&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.security.cert.X509Certificate'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SODFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? dataGroupHashes, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? docSigningCertificate, string? provider, string? ldsVersion, string? unicodeVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The eight-argument overload has no parameter spec. It adds provider, ldsVersion and
			// unicodeVersion after the certificate.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_dataGroupHashes = Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.ToLocalJniHandle (dataGroupHashes);
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_ldsVersion = JNIEnv.NewString (ldsVersion);
			IntPtr native_unicodeVersion = JNIEnv.NewString (unicodeVersion);
			try {
				// Eight slots. The three trailing strings go at indices 5, 6 and 7 in descriptor
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_dataGroupHashes);
				__args [3] = new JniArgumentValue ((privateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [4] = new JniArgumentValue ((docSigningCertificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docSigningCertificate).Handle);
				__args [5] = new JniArgumentValue (native_provider);
				__args [6] = new JniArgumentValue (native_ldsVersion);
				__args [7] = new JniArgumentValue (native_unicodeVersion);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the six local references this constructor created. The borrowed key and
				// certificate handles are only kept alive, never deleted.
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_dataGroupHashes);
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_ldsVersion);
				JNIEnv.DeleteLocalRef (native_unicodeVersion);
				GC.KeepAlive (dataGroupHashes);
				GC.KeepAlive (privateKey);
				GC.KeepAlive (docSigningCertificate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDataGroupHashes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, byte[]?>? DataGroupHashes {
			// The connector string names GetGetDataGroupHashesHandler. This is how Java finds
			// n_GetDataGroupHashes when a subclass overrides this getter.
			[Register ("getDataGroupHashes", "()Ljava/util/Map;", "GetGetDataGroupHashesHandler")]
			get {
				// The key joins the Java method name and its JNI descriptor. _members uses it to
				// resolve and cache the method ID.
				const string __id = "getDataGroupHashes.()Ljava/util/Map;";
				// A virtual invoke, so Java dispatch reaches any override, including one in a
				// managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaDictionary wraps the returned Map, and TransferLocalRef hands it the local
				// reference, so no separate delete is needed.
				return Android.Runtime.JavaDictionary<Java.Lang.Integer, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDigestAlgorithm' and count(parameter)=0]"
		public virtual unsafe string? DigestAlgorithm {
			[Register ("getDigestAlgorithm", "()Ljava/lang/String;", "GetGetDigestAlgorithmHandler")]
			get {
				// Same lookup pattern as DataGroupHashes. The descriptor says the method takes no
				// arguments and returns a java.lang.String.
				const string __id = "getDigestAlgorithm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string into a managed string. TransferLocalRef lets
				// the conversion release the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDigestEncryptionAlgorithm' and count(parameter)=0]"
		public virtual unsafe string? DigestEncryptionAlgorithm {
			[Register ("getDigestEncryptionAlgorithm", "()Ljava/lang/String;", "GetGetDigestEncryptionAlgorithmHandler")]
			get {
				const string __id = "getDigestEncryptionAlgorithm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDigestEncryptionAlgorithmParams' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Spec.IAlgorithmParameterSpec? DigestEncryptionAlgorithmParams {
			[Register ("getDigestEncryptionAlgorithmParams", "()Ljava/security/spec/AlgorithmParameterSpec;", "GetGetDigestEncryptionAlgorithmParamsHandler")]
			get {
				const string __id = "getDigestEncryptionAlgorithmParams.()Ljava/security/spec/AlgorithmParameterSpec;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as an IAlgorithmParameterSpec and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDocSigningCertificate' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Cert.X509Certificate? DocSigningCertificate {
			[Register ("getDocSigningCertificate", "()Ljava/security/cert/X509Certificate;", "GetGetDocSigningCertificateHandler")]
			get {
				const string __id = "getDocSigningCertificate.()Ljava/security/cert/X509Certificate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned certificate reference and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getDocSigningCertificates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate?>? DocSigningCertificates {
			[Register ("getDocSigningCertificates", "()Ljava/util/List;", "GetGetDocSigningCertificatesHandler")]
			get {
				const string __id = "getDocSigningCertificates.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList wraps the returned java.util.List as an IList of certificates and takes
				// over the local reference.
				return Android.Runtime.JavaList<Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getIssuerX500Principal' and count(parameter)=0]"
		public virtual unsafe global::Javax.Security.Auth.X500.X500Principal? IssuerX500Principal {
			[Register ("getIssuerX500Principal", "()Ljavax/security/auth/x500/X500Principal;", "GetGetIssuerX500PrincipalHandler")]
			get {
				const string __id = "getIssuerX500Principal.()Ljavax/security/auth/x500/X500Principal;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned X500Principal reference and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Security.Auth.X500.X500Principal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getLDSVersion' and count(parameter)=0]"
		public virtual unsafe string? LDSVersion {
			[Register ("getLDSVersion", "()Ljava/lang/String;", "GetGetLDSVersionHandler")]
			get {
				const string __id = "getLDSVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getSerialNumber' and count(parameter)=0]"
		public virtual unsafe global::Java.Math.BigInteger? SerialNumber {
			[Register ("getSerialNumber", "()Ljava/math/BigInteger;", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()Ljava/math/BigInteger;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.math.BigInteger reference, so the value stays a Java
				// object on the managed side.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getSignerInfoDigestAlgorithm' and count(parameter)=0]"
		public virtual unsafe string? SignerInfoDigestAlgorithm {
			[Register ("getSignerInfoDigestAlgorithm", "()Ljava/lang/String;", "GetGetSignerInfoDigestAlgorithmHandler")]
			get {
				const string __id = "getSignerInfoDigestAlgorithm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getUnicodeVersion' and count(parameter)=0]"
		public virtual unsafe string? UnicodeVersion {
			[Register ("getUnicodeVersion", "()Ljava/lang/String;", "GetGetUnicodeVersionHandler")]
			get {
				const string __id = "getUnicodeVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getEContent' and count(parameter)=0]"
		[Register ("getEContent", "()[B", "GetGetEContentHandler")]
		public virtual unsafe byte[]? GetEContent ()
		{
			// The descriptor ()[B means no arguments and a byte-array result. The connector on
			// this method links it to n_GetEContent for overrides.
			const string __id = "getEContent.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// JNIEnv.GetArray turns the returned Java byte[] into a managed byte array, which is
			// then cast. TransferLocalRef lets the conversion free the local reference.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getEncryptedDigest' and count(parameter)=0]"
		[Register ("getEncryptedDigest", "()[B", "GetGetEncryptedDigestHandler")]
		public virtual unsafe byte[]? GetEncryptedDigest ()
		{
			const string __id = "getEncryptedDigest.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion as GetEContent, for the encrypted digest array.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='getSubjectKeyIdentifier' and count(parameter)=0]"
		[Register ("getSubjectKeyIdentifier", "()[B", "GetGetSubjectKeyIdentifierHandler")]
		public virtual unsafe byte[]? GetSubjectKeyIdentifier ()
		{
			const string __id = "getSubjectKeyIdentifier.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion again, for the subject key identifier bytes.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			// This overrides the base class's protected ReadContent, so base-class code that reads
			// content reaches the Java readContent of this class.
			const string __id = "readContent.(Ljava/io/InputStream;)V";

			// Wraps the managed stream as a Java InputStream local reference for the length of the
			// call.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// A void virtual invoke. Java dispatch decides which readContent runs, and if a
				// managed subclass overrides it, n_ReadContent_Ljava_io_InputStream_ handles it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the adapter's local reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream alive while Java may still be reading through the
				// adapter.
				GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SODFile']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			// The output counterpart of ReadContent. It overrides the base's protected
			// WriteContent and forwards it to the Java writeContent.
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";

			// Wraps the managed stream as a Java OutputStream local reference, so the Java side
			// writes into the caller's stream.
			var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				// Virtual dispatch means a managed override of WriteContent is reached through
				// n_WriteContent_Ljava_io_OutputStream_ and not through this body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the adapter's local reference. The managed stream itself is left to the
				// caller.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				GC.KeepAlive (outputStream);
			}
		}

	}
}
