/*
 * Wraps a Java CardAccessFile object so .NET code can build it from a stream or from a collection
 * of SecurityInfo peers, read back its SecurityInfo entries and get its encoded bytes. Managed
 * arguments become short-lived JNI local references, are passed through the static _members table
 * and are released in finally blocks, while GC.KeepAlive holds each managed argument until the
 * Java call has returned. ReadContent and WriteContent are protected virtual members, and the
 * static handlers at the end let Java calls to readContent, writeContent and the getters reach
 * overrides in managed subclasses.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/CardAccessFile", DoNotGenerateAcw=true)]
	public class CardAccessFile : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; the new modifier hides the
		/// class_ref inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's member table, so methods resolve against
		/// org/jmrtd/lds/CardAccessFile.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this binding's Java class and managed type to
		/// the base class.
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected CardAccessFile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/constructor[@name='CardAccessFile' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe CardAccessFile (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so construction must not create
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			// InputStreamAdapter presents the .NET Stream to Java as a java.io.InputStream local
			// reference for the constructor's one argument.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Start, SetHandle, then Finish: the peer must own the new reference before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				// KeepAlive keeps inputStream reachable until this point, so it cannot be
				// collected while the Java call may still use the adapter around it.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/constructor[@name='CardAccessFile' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends org.jmrtd.lds.SecurityInfo&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe CardAccessFile (global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo> securityInfos)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// JavaCollection presents the managed collection to Java as a java.util.Collection
			// local reference.
			IntPtr native_securityInfos = global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (securityInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_securityInfos);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Same three-step order as the stream constructor, with the
				// (Ljava/util/Collection;)V signature.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_securityInfos);
				// Keeps securityInfos alive until the Java constructor has returned.
				global::System.GC.KeepAlive (securityInfos);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/method[@name='getSecurityInfos' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.Jmrtd.Lds.SecurityInfo> SecurityInfos {
			[Register ("getSecurityInfos", "()Ljava/util/Collection;", "GetGetSecurityInfosHandler")]
			get {
				const string __id = "getSecurityInfos.()Ljava/util/Collection;";
				// Virtual call, so an override of getSecurityInfos in a Java subclass supplies the
				// collection.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle turns the returned Java collection into an
				// ICollection<SecurityInfo> and takes over the local reference.
				return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public virtual unsafe byte[] GetEncoded ()
		{
			const string __id = "getEncoded.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray turns the returned Java byte[] into a managed byte array and, with
			// TransferLocalRef, releases the Java reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected virtual unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			// Protected, so only this class and its subclasses call it; the stream is adapted as
			// in the stream constructor.
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// A void call: nothing is returned, and only the argument reference needs cleanup.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				// KeepAlive covers the whole Java call, for the same reason as in the constructor.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CardAccessFile']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected virtual unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			// OutputStreamAdapter is the write-side counterpart: Java writes through it into
			// outputStream.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
				// Keeps outputStream reachable until the Java write has returned.
				global::System.GC.KeepAlive (outputStream);
			}
		}
		// Handle methods

		static Delegate? cb_getSecurityInfos;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SecurityInfos: the delegate is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetSecurityInfosHandler ()
		{
			if (cb_getSecurityInfos == null)
				cb_getSecurityInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityInfos);
			return cb_getSecurityInfos;
		}

		/// <summary>
		/// Java-side entry for getSecurityInfos: finds the managed peer without owning the caller's
		/// reference and converts its collection back to a Java Collection reference.
		/// </summary>
		static IntPtr n_GetSecurityInfos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardAccessFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaCollection<global::Org.Jmrtd.Lds.SecurityInfo>.ToLocalJniHandle (__this.SecurityInfos);
		}
#pragma warning restore 0169

		static Delegate? cb_getEncoded;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetEncoded, cached in cb_getEncoded.
		/// </summary>
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardAccessFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java byte[] from the managed result, and the Java caller then owns
			// that reference.
			return JNIEnv.NewArray (__this.GetEncoded ());
		}
#pragma warning restore 0169

		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ReadContent; _JniMarshal_PPL_V takes the environment, this and one
		/// reference argument, and returns nothing.
		/// </summary>
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardAccessFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker wraps the Java stream as a .NET Stream; DoNotTransfer leaves that
			// reference owned by the Java caller.
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			// Dispatches to ReadContent, so a managed subclass override receives the wrapped
			// stream.
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteContent, built the same way as the ReadContent one.
		/// </summary>
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CardAccessFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// OutputStreamInvoker wraps the Java output stream as a .NET Stream without taking its
			// reference.
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to its Java class name; every wrapper member and handler depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/CardAccessFile", typeof (CardAccessFile));
	}
}
