/*
 * Wraps org.jmrtd.cert.CVCertificateFactorySpi, a CertificateFactorySpi, so .NET code can read
 * certificates and CRLs from a System.IO.Stream through the Java engine methods. All four engine
 * overrides follow one pattern. The managed stream becomes a Java InputStream local reference, the
 * Java method is called through the shared _members table, the result is wrapped as a managed
 * object or collection, and the argument reference is freed in a finally block. Each method also
 * has a cached delegate, a handler getter and an n_ callback. These carry calls from Java back
 * into a managed subclass's overrides, wrapping the incoming Java stream as a managed Stream.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cert {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']"
	[global::Android.Runtime.Register ("org/jmrtd/cert/CVCertificateFactorySpi", DoNotGenerateAcw=true)]
	public class CVCertificateFactorySpi : global::Java.Security.Cert.CertificateFactorySpi {
		/// <summary>
		/// JNI handle of the Java class, read from _members and shared by every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// incoming reference.
		/// </summary>
		protected CVCertificateFactorySpi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']/constructor[@name='CVCertificateFactorySpi' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CVCertificateFactorySpi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the instance is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type, so that
			// Java calls to the engine methods reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference from the start call. FinishCreateInstance
			// then completes construction with the no-argument "()V" constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, so one delegate serves all instances; it stays null until the handler getter is
		/// first called.
		/// </summary>
		static Delegate? cb_engineGenerateCRL_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EngineGenerateCRL; the runtime calls it to get the
		/// entry point when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetEngineGenerateCRL_Ljava_io_InputStream_Handler ()
		{
			if (cb_engineGenerateCRL_Ljava_io_InputStream_ == null)
				cb_engineGenerateCRL_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EngineGenerateCRL_Ljava_io_InputStream_);
			return cb_engineGenerateCRL_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-to-.NET entry point. Both handles stay owned by the JNI caller (DoNotTransfer), and
		/// the Java InputStream is wrapped as a Stream so that the override reads the same Java
		/// stream.
		/// </summary>
		static IntPtr n_EngineGenerateCRL_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCertificateFactorySpi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			// The managed CRL is handed back as a new local reference, which the JNI caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.EngineGenerateCRL (inputStream));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']/method[@name='engineGenerateCRL' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("engineGenerateCRL", "(Ljava/io/InputStream;)Ljava/security/cert/CRL;", "GetEngineGenerateCRL_Ljava_io_InputStream_Handler")]
		public override unsafe global::Java.Security.Cert.CRL EngineGenerateCRL (global::System.IO.Stream inputStream)
		{
			// The managed stream is exposed to Java as an InputStream local reference owned by
			// this method. The finally block frees it whether the call returns or throws.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// The key joins the Java method name and its JNI signature, and _members caches
				// the method ID under that key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("engineGenerateCRL.(Ljava/io/InputStream;)Ljava/security/cert/CRL;", this, __args);
				// TransferLocalRef makes the returned wrapper the owner of the result reference,
				// so the finally block does not free it.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.CRL> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the argument reference is deleted here; the result reference already
				// belongs to the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps inputStream reachable until the Java call has returned, because Java reads
				// it through the adapter while nothing managed refers to it any more.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Same caching as the single-CRL handler, for the method that returns a collection.
		/// </summary>
		static Delegate? cb_engineGenerateCRLs_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetEngineGenerateCRLs_Ljava_io_InputStream_Handler ()
		{
			if (cb_engineGenerateCRLs_Ljava_io_InputStream_ == null)
				cb_engineGenerateCRLs_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EngineGenerateCRLs_Ljava_io_InputStream_);
			return cb_engineGenerateCRLs_Ljava_io_InputStream_;
		}

		static IntPtr n_EngineGenerateCRLs_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCertificateFactorySpi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			// The managed collection of CRLs is converted back into a Java Collection local
			// reference for the JNI caller.
			return global::Android.Runtime.JavaCollection<global::Java.Security.Cert.CRL>.ToLocalJniHandle (__this.EngineGenerateCRLs (inputStream));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']/method[@name='engineGenerateCRLs' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("engineGenerateCRLs", "(Ljava/io/InputStream;)Ljava/util/Collection;", "GetEngineGenerateCRLs_Ljava_io_InputStream_Handler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Java.Security.Cert.CRL> EngineGenerateCRLs (global::System.IO.Stream inputStream)
		{
			// Same stream conversion and cleanup as EngineGenerateCRL; only the handling of the
			// result differs.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("engineGenerateCRLs.(Ljava/io/InputStream;)Ljava/util/Collection;", this, __args);
				// The returned Java Collection is wrapped as ICollection<CRL>, and the wrapper
				// takes ownership of its local reference.
				return global::Android.Runtime.JavaCollection<global::Java.Security.Cert.CRL>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached handler delegate for engineGenerateCertificate, built on first request.
		/// </summary>
		static Delegate? cb_engineGenerateCertificate_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetEngineGenerateCertificate_Ljava_io_InputStream_Handler ()
		{
			if (cb_engineGenerateCertificate_Ljava_io_InputStream_ == null)
				cb_engineGenerateCertificate_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EngineGenerateCertificate_Ljava_io_InputStream_);
			return cb_engineGenerateCertificate_Ljava_io_InputStream_;
		}

		static IntPtr n_EngineGenerateCertificate_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCertificateFactorySpi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			// The managed Certificate is returned to the JNI caller as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.EngineGenerateCertificate (inputStream));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']/method[@name='engineGenerateCertificate' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("engineGenerateCertificate", "(Ljava/io/InputStream;)Ljava/security/cert/Certificate;", "GetEngineGenerateCertificate_Ljava_io_InputStream_Handler")]
		public override unsafe global::Java.Security.Cert.Certificate EngineGenerateCertificate (global::System.IO.Stream inputStream)
		{
			// Same lifetime rules as the CRL methods: the argument reference is freed in finally,
			// and the stream is kept alive until the call ends.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("engineGenerateCertificate.(Ljava/io/InputStream;)Ljava/security/cert/Certificate;", this, __args);
				// The wrapper takes ownership of the returned certificate's local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached handler delegate for engineGenerateCertificates, the variant that returns a
		/// collection.
		/// </summary>
		static Delegate? cb_engineGenerateCertificates_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetEngineGenerateCertificates_Ljava_io_InputStream_Handler ()
		{
			if (cb_engineGenerateCertificates_Ljava_io_InputStream_ == null)
				cb_engineGenerateCertificates_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EngineGenerateCertificates_Ljava_io_InputStream_);
			return cb_engineGenerateCertificates_Ljava_io_InputStream_;
		}

		static IntPtr n_EngineGenerateCertificates_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cert.CVCertificateFactorySpi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// @in escapes the C# keyword so that the parameter can keep its Java name.
			var @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer)!;
			// The managed collection of certificates is converted back into a Java Collection
			// local reference.
			return global::Android.Runtime.JavaCollection<global::Java.Security.Cert.Certificate>.ToLocalJniHandle (__this.EngineGenerateCertificates (@in));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCertificateFactorySpi']/method[@name='engineGenerateCertificates' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("engineGenerateCertificates", "(Ljava/io/InputStream;)Ljava/util/Collection;", "GetEngineGenerateCertificates_Ljava_io_InputStream_Handler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Java.Security.Cert.Certificate> EngineGenerateCertificates (global::System.IO.Stream @in)
		{
			// Same conversion of the stream to an InputStream local reference, freed in the
			// finally block below.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__in);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("engineGenerateCertificates.(Ljava/io/InputStream;)Ljava/util/Collection;", this, __args);
				// The Java Collection result is wrapped as ICollection<Certificate>, and the
				// wrapper owns its local reference.
				return global::Android.Runtime.JavaCollection<global::Java.Security.Cert.Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__in);
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Pairs the JNI class name with the managed type; every method key used above is resolved
		/// against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cert/CVCertificateFactorySpi", typeof (CVCertificateFactorySpi));
	}
}
