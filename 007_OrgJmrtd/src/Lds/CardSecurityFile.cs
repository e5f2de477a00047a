/*
 * Exposes the Java class org.jmrtd.lds.CardSecurityFile to .NET as a peer object that forwards its
 * properties, methods and constructors through JNI. Calls from .NET look up the Java method by a
 * "name.signature" id in the shared static _members table, pass arguments as local JNI references
 * and turn the returned reference into a .NET string, byte array or collection. Calls from Java
 * into a .NET subclass that overrides a member enter through the static n_ methods, which are
 * reached through delegates cached in the cb_ fields named in each Register attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardSecurityFile']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/CardSecurityFile", DoNotGenerateAcw=true)]
	public partial class CardSecurityFile : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI handle of the Java class, read from the peer type held by _members; it is resolved
		/// from the class name given when _members was built.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base peer machinery, which compares it with the
		/// runtime class of the instance when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET type paired with ThresholdClass; a subclass of CardSecurityFile has a different
		/// runtime type, which lets the base machinery tell the two apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
		protected override global::System.Type ThresholdType {
			get { return typeof (CardSecurityFile); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or only borrows it. The runtime uses this when a Java reference must be
		/// surfaced as a CardSecurityFile.
		/// </summary>
		protected CardSecurityFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getChipAuthenticationInfos; it stays null until Java first
		/// asks for the handler, then the same delegate is reused.
		/// </summary>
		static Delegate? cb_getChipAuthenticationInfos;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetChipAuthenticationInfosHandler ()
		{
			// The delegate is built only on the first request, so later registrations get the
			// instance already stored in the field.
			if (cb_getChipAuthenticationInfos is null)
				cb_getChipAuthenticationInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChipAuthenticationInfos));
			return cb_getChipAuthenticationInfos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point when Java calls getChipAuthenticationInfos on an object whose .NET peer
		/// overrides the property. The this-handle is borrowed from the Java caller, hence
		/// DoNotTransfer, and the resulting collection is returned to Java as a new local
		/// reference.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetChipAuthenticationInfos (IntPtr jnienv, IntPtr native__this)
		{
#pragma warning disable CS0618
			return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.ChipAuthenticationInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ChipAuthenticationInfos);
#pragma warning restore CS0618
		}

		/// <summary>
		/// Each read calls into Java again and builds a fresh .NET collection over the result, so
		/// two reads do not return the same wrapper object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe virtual global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.ChipAuthenticationInfo>? ChipAuthenticationInfos {
			[global::Android.Runtime.Register ("getChipAuthenticationInfos", "()Ljava/util/Collection;", "GetGetChipAuthenticationInfosHandler")]
			get {
				// The id joins the Java method name and its JNI signature; _members uses it to
				// find and cache the method ID.
				const string __id = "getChipAuthenticationInfos.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by Java to the wrapper,
					// so no separate DeleteLocalRef is needed here.
					return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.ChipAuthenticationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getChipAuthenticationPublicKeyInfos, created on the first
		/// request from Java and reused afterwards.
		/// </summary>
		static Delegate? cb_getChipAuthenticationPublicKeyInfos;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetChipAuthenticationPublicKeyInfosHandler ()
		{
			if (cb_getChipAuthenticationPublicKeyInfos is null)
				cb_getChipAuthenticationPublicKeyInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChipAuthenticationPublicKeyInfos));
			return cb_getChipAuthenticationPublicKeyInfos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-.NET path for getChipAuthenticationPublicKeyInfos: finds the managed peer for
		/// the borrowed this-handle, reads the overridden property and converts the collection into
		/// a local reference for the Java caller.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetChipAuthenticationPublicKeyInfos (IntPtr jnienv, IntPtr native__this)
		{
#pragma warning disable CS0618
			return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.ChipAuthenticationPublicKeyInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ChipAuthenticationPublicKeyInfos);
#pragma warning restore CS0618
		}

		/// <summary>
		/// Forwards to the Java getter and wraps the returned java.util.Collection as an
		/// ICollection of ChipAuthenticationPublicKeyInfo.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe virtual global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.ChipAuthenticationPublicKeyInfo>? ChipAuthenticationPublicKeyInfos {
			[global::Android.Runtime.Register ("getChipAuthenticationPublicKeyInfos", "()Ljava/util/Collection;", "GetGetChipAuthenticationPublicKeyInfosHandler")]
			get {
				const string __id = "getChipAuthenticationPublicKeyInfos.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is taken over by the wrapper through
					// TransferLocalRef.
					return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.ChipAuthenticationPublicKeyInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getDigestAlgorithm; built lazily like the other cb_ fields.
		/// </summary>
		static Delegate? cb_getDigestAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetDigestAlgorithmHandler ()
		{
			if (cb_getDigestAlgorithm is null)
				cb_getDigestAlgorithm = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDigestAlgorithm));
			return cb_getDigestAlgorithm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java when a .NET subclass overrides DigestAlgorithm; the managed string is
		/// copied into a new Java string whose local reference is the return value.
		/// </summary>
		static IntPtr n_GetDigestAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DigestAlgorithm);
		}

		/// <summary>
		/// Reads the digest algorithm name held by the Java object; the value comes back as a Java
		/// string and is copied into a .NET string.
		/// </summary>
		public unsafe virtual string? DigestAlgorithm {
			[global::Android.Runtime.Register ("getDigestAlgorithm", "()Ljava/lang/String;", "GetGetDigestAlgorithmHandler")]
			get {
				const string __id = "getDigestAlgorithm.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes ownership of the returned local reference, so it is released
					// as part of the conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getDigestEncryptionAlgorithm, built on first use.
		/// </summary>
		static Delegate? cb_getDigestEncryptionAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetDigestEncryptionAlgorithmHandler ()
		{
			if (cb_getDigestEncryptionAlgorithm is null)
				cb_getDigestEncryptionAlgorithm = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDigestEncryptionAlgorithm));
			return cb_getDigestEncryptionAlgorithm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-.NET path for getDigestEncryptionAlgorithm: reads the overridden property on the
		/// managed peer and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetDigestEncryptionAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DigestEncryptionAlgorithm);
		}

		/// <summary>
		/// Reads the digest encryption algorithm name held by the Java object, copied into a .NET
		/// string on each read.
		/// </summary>
		public unsafe virtual string? DigestEncryptionAlgorithm {
			[global::Android.Runtime.Register ("getDigestEncryptionAlgorithm", "()Ljava/lang/String;", "GetGetDigestEncryptionAlgorithmHandler")]
			get {
				const string __id = "getDigestEncryptionAlgorithm.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getPACEInfos, filled on the first request from Java.
		/// </summary>
		static Delegate? cb_getPACEInfos;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetPACEInfosHandler ()
		{
			if (cb_getPACEInfos is null)
				cb_getPACEInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPACEInfos));
			return cb_getPACEInfos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java when a .NET subclass overrides PACEInfos; the collection it returns is
		/// marshalled into a local Java collection reference.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetPACEInfos (IntPtr jnienv, IntPtr native__this)
		{
#pragma warning disable CS0618
			return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.PACEInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PACEInfos);
#pragma warning restore CS0618
		}

		/// <summary>
		/// Forwards to Java getPACEInfos and wraps the result as an ICollection of PACEInfo; each
		/// read makes a new call and a new wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe virtual global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.PACEInfo>? PACEInfos {
			[global::Android.Runtime.Register ("getPACEInfos", "()Ljava/util/Collection;", "GetGetPACEInfosHandler")]
			get {
				const string __id = "getPACEInfos.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.PACEInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSecurityInfos, created lazily and reused afterwards.
		/// </summary>
		static Delegate? cb_getSecurityInfos;
#pragma warning disable 0169
		static Delegate GetGetSecurityInfosHandler ()
		{
			if (cb_getSecurityInfos is null)
				cb_getSecurityInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSecurityInfos));
			return cb_getSecurityInfos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-.NET path for getSecurityInfos: reads SecurityInfos on the managed peer found
		/// for the borrowed this-handle and returns it to Java as a local collection reference.
		/// </summary>
		static IntPtr n_GetSecurityInfos (IntPtr jnienv, IntPtr native__this)
		{
#pragma warning disable CS0618
			return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SecurityInfos);
#pragma warning restore CS0618
		}

		/// <summary>
		/// Returns the security infos held by the Java object, as passed to a constructor or read
		/// in; the three narrower collections above come from separate Java getters.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo>? SecurityInfos {
			[global::Android.Runtime.Register ("getSecurityInfos", "()Ljava/util/Collection;", "GetGetSecurityInfosHandler")]
			get {
				const string __id = "getSecurityInfos.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getEncoded, built on the first request from Java.
		/// </summary>
		static Delegate? cb_getEncoded;
#pragma warning disable 0169
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded is null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncoded));
			return cb_getEncoded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java when a .NET subclass overrides GetEncoded; the managed byte array is
		/// copied into a new Java byte[] that is returned as a local reference.
		/// </summary>
		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetEncoded ());
		}

		/// <summary>
		/// Returns the encoded bytes produced by the Java object; GetArray copies the Java byte[]
		/// into a new .NET array, so changes to the result do not reach the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public unsafe virtual byte[]? GetEncoded ()
		{
			const string __id = "getEncoded.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getEncryptedDigest, created on first use.
		/// </summary>
		static Delegate? cb_getEncryptedDigest;
#pragma warning disable 0169
		static Delegate GetGetEncryptedDigestHandler ()
		{
			if (cb_getEncryptedDigest is null)
				cb_getEncryptedDigest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEncryptedDigest));
			return cb_getEncryptedDigest;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-.NET path for getEncryptedDigest: the overridden method's bytes are copied into
		/// a fresh Java array for the caller.
		/// </summary>
		static IntPtr n_GetEncryptedDigest (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetEncryptedDigest ());
		}

		/// <summary>
		/// Returns the encrypted digest from the Java object as a .NET copy of its byte array.
		/// </summary>
		[global::Android.Runtime.Register ("getEncryptedDigest", "()[B", "GetGetEncryptedDigestHandler")]
		public unsafe virtual byte[]? GetEncryptedDigest ()
		{
			const string __id = "getEncryptedDigest.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for readContent, built lazily; the marshal type takes the JNI
		/// environment, this and one object argument and returns nothing.
		/// </summary>
		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ is null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReadContent_Ljava_io_InputStream_));
			return cb_readContent_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Called from Java when a .NET subclass overrides ReadContent. The Java InputStream is
		/// wrapped as a .NET Stream without taking over its reference, because the Java caller
		/// still owns it.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.CardSecurityFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets a subclass have the Java object read its content from a stream. The .NET stream is
		/// adapted into a Java InputStream whose local reference is passed as the single argument.
		/// </summary>
		[global::Android.Runtime.Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected unsafe virtual void ReadContent (global::System.IO.Stream? inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// The one-slot argument block lives on the stack for the duration of the JNI call
				// only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference to the adapter is deleted on every exit, including when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_inputStream);
			// Keeps the .NET stream reachable until the Java call has returned, so it cannot be
			// collected while the adapter is still reading from it.
			global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached callback delegate for writeContent, built on the first request from Java.
		/// </summary>
		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ is null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteContent_Ljava_io_OutputStream_));
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-.NET path for writeContent: wraps the borrowed Java OutputStream as a .NET
		/// Stream and hands it to the overriding WriteContent.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.CardSecurityFile __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardSecurityFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets a subclass have the Java object write its content to a stream; the .NET stream is
		/// adapted into a Java OutputStream for the call.
		/// </summary>
		[global::Android.Runtime.Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected unsafe virtual void WriteContent (global::System.IO.Stream? outputStream)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the adapter's local reference whether or not the Java call succeeds,
				// then keeps the stream alive past the call.
				JNIEnv.DeleteLocalRef (native_outputStream);
			global::System.GC.KeepAlive (outputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardSecurityFile']/constructor[@name='CardSecurityFile' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe CardSecurityFile (global::System.IO.Stream? inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so no second
			// Java object is created; otherwise the steps below build one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Creates the Java object using this.GetType(), so a .NET subclass gets its own
				// matching Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callback into .NET made by that constructor can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Only the stream adapter's local reference is released here; the new object's
				// reference was taken over by SetHandle.
				JNIEnv.DeleteLocalRef (native_inputStream);
			global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardSecurityFile']/constructor[@name='CardSecurityFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Collection&lt;org.jmrtd.lds.SecurityInfo&gt;'] and parameter[4][@type='byte[]'] and parameter[5][@type='java.security.cert.X509Certificate']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;[BLjava/security/cert/X509Certificate;)V", "")]
		public unsafe CardSecurityFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo>? securityInfos, byte[]? encryptedDigest, global::Java.Security.Cert.X509Certificate? certificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the stream constructor: an already bound peer keeps its existing Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			// Strings, the collection and the byte array are converted into new local references
			// before the call, and each of these is released in the finally block below.
			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_securityInfos = global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (securityInfos);
			IntPtr native_encryptedDigest = JNIEnv.NewArray (encryptedDigest);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_securityInfos);
				__args [3] = new JniArgumentValue (native_encryptedDigest);
				// The certificate is passed by its existing handle rather than a new local
				// reference, so it is not deleted afterwards; a null certificate is sent as a null
				// Java reference.
				__args [4] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// The JNI signature string must match the one in the Register attribute and in
				// FinishCreateInstance, or the wrong Java constructor would be looked up.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;[BLjava/security/cert/X509Certificate;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;[BLjava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_securityInfos);
				// The byte array reference exists only for a non-null encryptedDigest, so the copy
				// back and the delete are skipped for null.
				if (encryptedDigest != null) {
					// Copies the Java array's contents back into the caller's .NET array before
					// releasing it, so any change the Java constructor made to it shows in
					// encryptedDigest.
					JNIEnv.CopyArray (native_encryptedDigest, encryptedDigest);
					JNIEnv.DeleteLocalRef (native_encryptedDigest);
				}
			// The managed arguments are kept alive until after the Java constructor has returned,
			// since their JNI handles were in use during the call.
			global::System.GC.KeepAlive (securityInfos);
			global::System.GC.KeepAlive (encryptedDigest);
			global::System.GC.KeepAlive (certificate);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardSecurityFile']/constructor[@name='CardSecurityFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Collection&lt;org.jmrtd.lds.SecurityInfo&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.security.cert.X509Certificate']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", "")]
		public unsafe CardSecurityFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo>? securityInfos, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? certificate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound peer returns here without creating a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			// The two algorithm names and the collection become local references that are deleted
			// in the finally block; the key and certificate are passed by their own handles.
			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_securityInfos = global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (securityInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_securityInfos);
				// The private key is passed through its existing Java handle, or a null reference
				// when privateKey is null; it is kept alive below, not deleted.
				__args [3] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [4] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				// The Java object is created with this peer's runtime type, then bound by
				// SetHandle before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				// Only the references created in this constructor are deleted; the key and
				// certificate handles belong to their own peers.
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_securityInfos);
			global::System.GC.KeepAlive (securityInfos);
			global::System.GC.KeepAlive (privateKey);
			global::System.GC.KeepAlive (certificate);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardSecurityFile']/constructor[@name='CardSecurityFile' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Collection&lt;org.jmrtd.lds.SecurityInfo&gt;'] and parameter[4][@type='java.security.PrivateKey'] and parameter[5][@type='java.security.cert.X509Certificate'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "")]
		public unsafe CardSecurityFile (string? digestAlgorithm, string? digestEncryptionAlgorithm, global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo>? securityInfos, global::Java.Security.IPrivateKey? privateKey, global::Java.Security.Cert.X509Certificate? certificate, string? provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer already has a Java object bound to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			IntPtr native_digestAlgorithm = JNIEnv.NewString (digestAlgorithm);
			IntPtr native_digestEncryptionAlgorithm = JNIEnv.NewString (digestEncryptionAlgorithm);
			IntPtr native_securityInfos = global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (securityInfos);
			// The provider name is a fourth local reference made here, passed as the sixth
			// argument and deleted in the finally block.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_digestAlgorithm);
				__args [1] = new JniArgumentValue (native_digestEncryptionAlgorithm);
				__args [2] = new JniArgumentValue (native_securityInfos);
				__args [3] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [4] = new JniArgumentValue (certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
				__args [5] = new JniArgumentValue (native_provider);
				// Create, bind, then construct, in that order, as in the other constructors, so
				// callbacks during Java construction resolve to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;Ljava/security/PrivateKey;Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the four local references made above; the key and certificate use
				// borrowed handles and are only kept alive.
				JNIEnv.DeleteLocalRef (native_digestAlgorithm);
				JNIEnv.DeleteLocalRef (native_digestEncryptionAlgorithm);
				JNIEnv.DeleteLocalRef (native_securityInfos);
				JNIEnv.DeleteLocalRef (native_provider);
			global::System.GC.KeepAlive (securityInfos);
			global::System.GC.KeepAlive (privateKey);
			global::System.GC.KeepAlive (certificate);
			}
		}

		/// <summary>
		/// Shared method table for this Java class; every __id lookup and constructor call in this
		/// class goes through it, and class_ref reads the Java class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/CardSecurityFile", typeof (CardSecurityFile));

		/// <summary>
		/// Hands the base peer machinery the same member table used by the calls in this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "We're implementing the modern replacement.")]
			get { return _members; }
		}
	}
}
