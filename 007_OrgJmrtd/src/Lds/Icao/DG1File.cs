/*
 * Exposes the Java class org.jmrtd.lds.icao.DG1File to .NET through JNI, as a subclass of the
 * DataGroup wrapper. Each public constructor either returns early when a Java peer already exists,
 * or creates a new Java object and binds its handle to this wrapper. The MRZInfo property and the
 * ReadContent and WriteContent overrides call into Java by method name and JNI signature through
 * the shared static _members table. The static n_ methods work the other way round: Java calls
 * them, they find the managed instance for the Java reference, and they call its possibly
 * overridden member. Each callback delegate is created on first request and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG1File']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG1File", DoNotGenerateAcw=true)]
	public class DG1File : global::Org.Jmrtd.Lds.DataGroup {
		/// <summary>
		/// Raw JNI handle of the Java DG1File class, taken from _members; it hides the base
		/// class_ref so code using this type gets the subclass rather than DataGroup.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference and later releases it.
		/// </summary>
		protected DG1File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lookup table for this class: it resolves the Java class by its JNI name and caches
		/// method IDs keyed by the name-plus-signature strings used below, e.g.
		/// "getMRZInfo.()Lorg/jmrtd/lds/icao/MRZInfo;".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jmrtd/lds/icao/DG1File", typeof (DG1File));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG1File']/constructor[@name='DG1File' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG1File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when a Java peer was attached before this body ran, for example when Java
			// itself created the object; returning keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a java.io.InputStream and yields a local reference, which
			// the finally block deletes whether or not construction throws.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Start creates the Java object, for a managed subclass only allocating it.
				// SetHandle then binds it and takes over the returned local reference. Finish runs
				// the constructor in the subclass case, so this must already be bound when Finish
				// is called.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java constructor has returned, so
				// it is not collected while Java may still read through its adapter.
				global::System.GC.KeepAlive (inputStream);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG1File']/constructor[@name='DG1File' and count(parameter)=1 and parameter[1][@type='org.jmrtd.lds.icao.MRZInfo']]"
		[Register (".ctor", "(Lorg/jmrtd/lds/icao/MRZInfo;)V", "")]
		public unsafe DG1File (global::Org.Jmrtd.Lds.Icao.MRZInfo? mrzInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mrzInfo reaches Java as a null reference; otherwise the wrapper's
				// existing handle is borrowed, so no local reference is created and the finally
				// block only needs KeepAlive.
				__args [0] = new JniArgumentValue (mrzInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/lds/icao/MRZInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/lds/icao/MRZInfo;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mrzInfo);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Callback delegate for getMRZInfo, built on first use by GetGetMRZInfoHandler and reused
		/// after that.
		/// </summary>
		static Delegate? cb_getMRZInfo;
#pragma warning restore CS0169

		/// <summary>
		/// Named in the Register attribute on the MRZInfo getter; the runtime asks for it when a
		/// managed subclass overrides that getter, so Java's getMRZInfo reaches the override.
		/// </summary>
		static Delegate GetGetMRZInfoHandler ()
		{
			if (cb_getMRZInfo == null)
				cb_getMRZInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMRZInfo));
			return cb_getMRZInfo;
		}

		static IntPtr n_GetMRZInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to this belongs to the calling Java frame and
			// the wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG1File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result to a new local reference, which Java receives as the
			// return value of getMRZInfo.
			return JNIEnv.ToLocalJniHandle (__this.MRZInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG1File']/method[@name='getMRZInfo' and count(parameter)=0]"
		public virtual unsafe global::Org.Jmrtd.Lds.Icao.MRZInfo? MRZInfo {
			[Register ("getMRZInfo", "()Lorg/jmrtd/lds/icao/MRZInfo;", "GetGetMRZInfoHandler")]
			get {
				const string __id = "getMRZInfo.()Lorg/jmrtd/lds/icao/MRZInfo;";
				// Passes null arguments because getMRZInfo takes none; the returned local
				// reference is taken over by GetObject with TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.MRZInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning restore CS0169

		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReadContent_Ljava_io_InputStream_));
			return cb_readContent_Ljava_io_InputStream_;
		}

		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG1File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's stream as a .NET Stream without taking ownership, so the override reads
			// from the same Java stream the caller passed.
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}

		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			// Forwards the stream to Java readContent through an InputStream adapter; the adapter
			// reference is deleted and the stream kept alive only after the Java call returns.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

#pragma warning disable CS0169
		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning restore CS0169

		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteContent_Ljava_io_OutputStream_));
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG1File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (@out);
		}

		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream @out)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			// Same pattern as ReadContent, but with an OutputStream adapter so Java writeContent
			// writes into the .NET stream.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
