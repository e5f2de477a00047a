/*
 * Wraps the Java class org/jmrtd/lds/icao/DG4File so .NET code can create it from a stream or a
 * list of IrisInfo records. It can then list, add and remove those records and have Java read or
 * write its content. Constructors convert their argument to a JNI local reference, create the Java
 * object via _members and free the reference afterward. Outgoing calls go through _members by
 * "name.signature". Incoming Java calls on a managed subclass arrive through the static n_
 * methods, whose delegates are made on first request by the Get...Handler methods and kept in the
 * cb_ fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao {

	/// <summary>
	/// Maps this type to the Java class of the same JNI name, with no extra Java wrapper class
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG4File", DoNotGenerateAcw=true)]
	public class DG4File : global::Org.Jmrtd.Lds.CBEFFDataGroup {
		/// <summary>
		/// Replaces the inherited class_ref so lookups through this type use the DG4File Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's member table, so inherited calls look up methods on
		/// DG4File.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base object this binding's Java class and
		/// managed type to compare with the instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the new wrapper owns
		/// javaReference.
		/// </summary>
		protected DG4File (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Ties this constructor to Java's DG4File(InputStream); the signature string here must
		/// stay equal to the ones used in the body.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]

		public unsafe DG4File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime already attached a Java object to this peer, returning keeps a second
			// one from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Produces a Java InputStream local reference over the .NET stream; this constructor
			// owns it.
			var __id_0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				// Uses the runtime type so a managed subclass is created as its own Java peer
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				// Setting the handle first means callbacks made during the Java constructor can
				// find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Always frees the local reference and keeps the stream reachable until the JNI
				// work is done, even when construction fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Creates the Java object from a list of iris records passed as a java.util.List.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DG4File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> irisInfos)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The .NET list becomes a Java List local reference, deleted in the finally block.
			var __id_0 = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo>.ToLocalJniHandle (irisInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (irisInfos);
			}
		}

		/// <summary>
		/// Adds a boolean that is handed to the Java constructor unchanged; its effect lives in the
		/// Java code.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Z)V", "")]
		public unsafe DG4File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> irisInfos, bool shouldAddRandomDataIfEmpty)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id_0 = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo>.ToLocalJniHandle (irisInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__id_0);
				// Second argument slot, sent as a JNI boolean to match the Z in the signature.
				__args [1] = new JniArgumentValue (shouldAddRandomDataIfEmpty);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (irisInfos);
			}
		}

		/// <summary>
		/// Holds the getIrisInfos callback delegate after its first creation.
		/// </summary>
		static Delegate? cb_getIrisInfos;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the IrisInfos Register attribute when
		/// wiring managed overrides to Java.
		/// </summary>
		static Delegate GetGetIrisInfosHandler ()
		{
			if (cb_getIrisInfos == null)
				cb_getIrisInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIrisInfos);
			return cb_getIrisInfos;
		}

		/// <summary>
		/// Runs when Java calls getIrisInfos on a managed subclass: it gets the managed peer and
		/// returns its list as a fresh Java local reference.
		/// </summary>
		static IntPtr n_GetIrisInfos (IntPtr jnienv, IntPtr native__this)
		{
			// The caller's reference is only borrowed, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG4File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo>.ToLocalJniHandle (__this.IrisInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read asks Java's getIrisInfos for the list and wraps the result as a .NET IList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> IrisInfos {
			[Register ("getIrisInfos", "()Ljava/util/List;", "GetGetIrisInfosHandler")]
			get {
				const string __id = "getIrisInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference, so nothing is deleted here.
				return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the addIrisInfo callback delegate once and caches it for later requests.
		/// </summary>
		static Delegate GetAddIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_Handler ()
		{
			if (cb_addIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_ == null)
				cb_addIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_);
			return cb_addIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_;
		}

		/// <summary>
		/// Routes Java calls of addIrisInfo to a managed AddIrisInfo override.
		/// </summary>
		static void n_AddIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_irisInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG4File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Left nullable, so a null from Java is passed on as null.
			var irisInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (native_irisInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddIrisInfo (irisInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds one iris record by invoking Java's addIrisInfo.
		/// </summary>
		[Register ("addIrisInfo", "(Lorg/jmrtd/lds/iso19794/IrisInfo;)V", "GetAddIrisInfo_Lorg_jmrtd_lds_iso19794_IrisInfo_Handler")]
		public virtual unsafe void AddIrisInfo (global::Org.Jmrtd.Lds.Iso19794.IrisInfo? irisInfo)
		{
			const string __id = "addIrisInfo.(Lorg/jmrtd/lds/iso19794/IrisInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null record goes to Java as a zero handle; the handle belongs to the record,
				// so it is not deleted.
				__args [0] = new JniArgumentValue (irisInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) irisInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the record from being collected while Java still uses its handle.
				GC.KeepAlive (irisInfo);
			}
		}

		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Entry for Java's readContent on a managed subclass; the Java InputStream is presented as
		/// a .NET Stream.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG4File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegates decoding to Java's readContent, passing the .NET stream through an adapter.
		/// </summary>
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			// Owned local reference, released in finally whether or not the Java call throws.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_removeIrisInfo_I;
#pragma warning disable 0169
		static Delegate GetRemoveIrisInfo_IHandler ()
		{
			if (cb_removeIrisInfo_I == null)
				cb_removeIrisInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveIrisInfo_I);
			return cb_removeIrisInfo_I;
		}

		/// <summary>
		/// Forwards Java's int index unchanged to the managed RemoveIrisInfo override.
		/// </summary>
		static void n_RemoveIrisInfo_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG4File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveIrisInfo (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// No cleanup block is needed since an int carries no JNI reference; range checking happens
		/// in Java.
		/// </summary>
		[Register ("removeIrisInfo", "(I)V", "GetRemoveIrisInfo_IHandler")]
		public virtual unsafe void RemoveIrisInfo (int index)
		{
			const string __id = "removeIrisInfo.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Presents the Java OutputStream as a .NET Stream to a managed WriteContent override.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG4File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the .NET stream to Java's writeContent via a temporary adapter reference.
		/// </summary>
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			// This local reference is deleted in finally after the Java call returns or throws.
			var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				GC.KeepAlive (outputStream);
			}
		}

		/// <summary>
		/// Per-class member table named by the Java class; all method and constructor lookups in
		/// this file use it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/jmrtd/lds/icao/DG4File", typeof (DG4File));
	}
}
