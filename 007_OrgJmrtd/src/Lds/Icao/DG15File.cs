/*
 * Wraps the Java class org/jmrtd/lds/icao/DG15File, so managed code can build it from an input
 * stream or from a java.security.PublicKey, read the key back, and let Java read or write its
 * content through managed streams. It uses the same peer pattern as DG14File. Constructors create
 * a Java object only when no handle is bound yet, and each call finds its Java method by name and
 * signature in the static _members table. Static handlers with n_ callbacks send Java calls to
 * getPublicKey, readContent and writeContent back to the virtual managed members.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace Org.Jmrtd.Lds.Icao {
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG15File", DoNotGenerateAcw=true)]
	public partial class DG15File : DataGroup {
		/// <summary>
		/// The new modifier hides the base type's class_ref, so this one returns DG15File's own
		/// class handle from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer logic this class's method table, so lookups use DG15File's
		/// signatures.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; the runtime uses this when it needs a managed peer for
		/// one.
		/// </summary>
		protected DG15File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG15File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if a handle is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_inputStream);
				// The handle has to be set before FinishCreateInstance, so the Java constructor
				// runs on the object this wrapper owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/security/PublicKey;)V", "")]
		public unsafe DG15File (global::Java.Security.IPublicKey publicKey)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is passed as a zero handle instead of being dereferenced. Otherwise
				// the key's existing handle is passed directly, so no local reference is created
				// here and the finally block has nothing to delete.
				__args [0] = new JniArgumentValue (((object) publicKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PublicKey;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PublicKey;)V", this, __args);
			} finally {
				// Keeps the key's wrapper, and so its handle, valid until the Java constructor
				// returns.
				GC.KeepAlive (publicKey);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey == null) {
				// Built once and cached in cb_getPublicKey for later registrations.
				cb_getPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKey);
			}

			return cb_getPublicKey;
		}

		static IntPtr n_GetPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Icao.DG15File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG15File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's key to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PublicKey);
		}
#pragma warning restore 0169

		static Delegate cb_getPublicKey;
		public virtual unsafe global::Java.Security.IPublicKey PublicKey {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG15File']/method[@name='getPublicKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPublicKey", "()Ljava/security/PublicKey;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned key as IPublicKey; TransferLocalRef makes the wrapper the
				// owner of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null) {
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			}

			return cb_readContent_Ljava_io_InputStream_;
		}

		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.Icao.DG15File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG15File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual ReadContent, so a managed override handles Java's
			// readContent call.
			__this.ReadContent (inputStream!);
		}
#pragma warning restore 0169

		static Delegate cb_readContent_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG15File']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			// Adapts the managed stream for Java readContent and deletes the local reference once
			// the call returns or throws.
			global::System.IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_inputStream);
				const string __id = "readContent.(Ljava/io/InputStream;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null) {
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			}

			return cb_writeContent_Ljava_io_OutputStream_;
		}

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::Org.Jmrtd.Lds.Icao.DG15File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG15File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java output stream without taking it over, then forwards to the
			// virtual WriteContent.
			global::System.IO.Stream? @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (@out!);
		}
#pragma warning restore 0169

		static Delegate cb_writeContent_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG15File']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream @out)
		{
			// Adapts the managed stream into a Java OutputStream for writeContent; the finally
			// block deletes the reference and keeps the stream alive through the call.
			global::System.IntPtr local_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_out);
				const string __id = "writeContent.(Ljava/io/OutputStream;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_out);
				GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class org/jmrtd/lds/icao/DG15File; every member above
		/// resolves its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG15File", typeof (DG15File));
	}
}
