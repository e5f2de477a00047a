/*
 * Exposes the Java class org.jmrtd.lds.icao.DG2File, a CBEFFDataGroup subclass, to .NET through
 * JNI. An instance is built from a stream or from a list of FaceInfo wrappers; in both cases the
 * Java object is created and its handle bound here, unless a peer already exists. FaceInfos,
 * AddFaceInfo, RemoveFaceInfo, ReadContent and WriteContent call the Java methods of the same
 * names through the static _members table. They convert lists, streams and wrappers to JNI
 * references and free any local ones afterwards. Matching static n_ callbacks, reached through
 * lazily cached delegates, let calls made from Java land on managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG2File", DoNotGenerateAcw=true)]
	public class DG2File : global::Org.Jmrtd.Lds.CBEFFDataGroup {
		/// <summary>
		/// JNI handle of the Java DG2File class; it hides the CBEFFDataGroup class_ref so lookups
		/// through this type use the subclass.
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
		/// Used by the runtime to wrap a DG2File that Java already holds, such as one returned from
		/// a Java method.
		/// </summary>
		protected DG2File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class cache of the Java class and its method IDs; every instance call below looks
		/// methods up here by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jmrtd/lds/icao/DG2File", typeof (DG2File));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']/constructor[@name='DG2File' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG2File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer is already bound, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']/constructor[@name='DG2File' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.jmrtd.lds.iso19794.FaceInfo&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DG2File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FaceInfo?>? faceInfos)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a java.util.List local reference; a null list is passed
			// to Java as null. The reference is deleted in the finally block once the constructor
			// call is over.
			IntPtr native_faceInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceInfo?>.ToLocalJniHandle (faceInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_faceInfos);
				// The signature "(Ljava/util/List;)V" selects the Java constructor that takes a
				// single List and returns nothing, rather than the InputStream one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_faceInfos);
				// Keeps the managed list and its FaceInfo wrappers reachable until Java has
				// finished reading the list.
				global::System.GC.KeepAlive (faceInfos);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Cached callback for getFaceInfos, created once by GetGetFaceInfosHandler.
		/// </summary>
		static Delegate? cb_getFaceInfos;
#pragma warning restore CS0169

		/// <summary>
		/// Named in the Register attribute on the FaceInfos getter, so Java calls to getFaceInfos
		/// reach a managed override when one exists.
		/// </summary>
		static Delegate GetGetFaceInfosHandler ()
		{
			if (cb_getFaceInfos == null)
				cb_getFaceInfos = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFaceInfos));
			return cb_getFaceInfos;
		}

		static IntPtr n_GetFaceInfos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG2File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list returned by the override into a Java List local reference,
			// handed back to Java as the return value.
			return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceInfo>.ToLocalJniHandle (__this.FaceInfos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']/method[@name='getFaceInfos' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FaceInfo?>? FaceInfos {
			[Register ("getFaceInfos", "()Ljava/util/List;", "GetGetFaceInfosHandler")]
			get {
				const string __id = "getFaceInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as a .NET IList and takes over its local
				// reference. Changes made through the wrapper therefore act on that Java list.
				return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable CS0169
		static Delegate? cb_addFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_;
#pragma warning restore CS0169

		static Delegate GetAddFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_Handler ()
		{
			if (cb_addFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_ == null)
				cb_addFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_));
			return cb_addFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_;
		}

		static void n_AddFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG2File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Without the non-null assertion used for this, a null faceInfo from Java arrives in
			// the override as null.
			var faceInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (native_faceInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddFaceInfo (faceInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']/method[@name='addFaceInfo' and count(parameter)=1 and parameter[1][@type='org.jmrtd.lds.iso19794.FaceInfo']]"
		[Register ("addFaceInfo", "(Lorg/jmrtd/lds/iso19794/FaceInfo;)V", "GetAddFaceInfo_Lorg_jmrtd_lds_iso19794_FaceInfo_Handler")]
		public virtual unsafe void AddFaceInfo (global::Org.Jmrtd.Lds.Iso19794.FaceInfo? faceInfo)
		{
			const string __id = "addFaceInfo.(Lorg/jmrtd/lds/iso19794/FaceInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null faceInfo is sent as a Java null; otherwise the wrapper's own handle is
				// borrowed, so nothing has to be deleted afterwards.
				__args [0] = new JniArgumentValue (faceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) faceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps faceInfo alive until Java addFaceInfo returns, so its borrowed handle
				// stays valid during the call.
				global::System.GC.KeepAlive (faceInfo);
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
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG2File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}

		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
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
		/// <summary>
		/// Cached callback for removeFaceInfo; its marshaller takes two pointers and an int and
		/// returns void.
		/// </summary>
		static Delegate? cb_removeFaceInfo_I;
#pragma warning restore CS0169

		static Delegate GetRemoveFaceInfo_IHandler ()
		{
			if (cb_removeFaceInfo_I == null)
				cb_removeFaceInfo_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_RemoveFaceInfo_I));
			return cb_removeFaceInfo_I;
		}

		/// <summary>
		/// The int index arrives as a plain JNI int, so there is no reference to wrap or release
		/// here.
		/// </summary>
		static void n_RemoveFaceInfo_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG2File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFaceInfo (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG2File']/method[@name='removeFaceInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeFaceInfo", "(I)V", "GetRemoveFaceInfo_IHandler")]
		public virtual unsafe void RemoveFaceInfo (int index)
		{
			const string __id = "removeFaceInfo.(I)V";
			// The index is a primitive, so no local reference or KeepAlive is needed and the body
			// has no try/finally. Range checks on index happen only on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG2File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java OutputStream without owning it, so whatever the override writes goes
			// to the caller's Java stream.
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (outputStream);
		}

		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			// Hands the .NET stream to Java writeContent through an OutputStream adapter; its
			// local reference is deleted even if the Java call throws.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				global::System.GC.KeepAlive (outputStream);
			}
		}

	}
}
