/*
 * Wraps the Java class org/jmrtd/lds/icao/DG3File as a .NET type, so managed code can build, read
 * and edit its list of FingerInfo entries. It can also have the Java object read or write its
 * content through .NET streams. Each public constructor turns its .NET argument into a JNI local
 * reference, creates the Java object through the shared _members table, then frees that reference.
 * Calls from .NET go out through _members using a "name.signature" string. Calls from Java into a
 * managed subclass come back through the static n_ methods, whose delegates are built by the
 * Get...Handler methods named in each Register attribute and cached in the cb_ fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao {

	/// <summary>
	/// Binds this type to the existing Java class by its JNI name, and DoNotGenerateAcw stops the
	/// build from emitting a second Java class for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG3File", DoNotGenerateAcw=true)]
	public class DG3File : global::Org.Jmrtd.Lds.CBEFFDataGroup {
		/// <summary>
		/// Hides the base class_ref so code that asks this type for its Java class gets the DG3File
		/// class handle rather than the CBEFFDataGroup one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base machinery this class's own member table, so every inherited call resolves
		/// method IDs against the DG3File class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base object, which compares them with the runtime type of the instance.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected DG3File (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds this constructor to the Java constructor taking a java.io.InputStream; the
		/// signature string must match the one passed to StartCreateInstance and
		/// FinishCreateInstance below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]

		public unsafe DG3File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this peer for a Java-created object;
			// in that case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream in a Java InputStream and returns a local reference that this
			// method owns and must delete.
			var __id_0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				// Passing GetType() rather than typeof(DG3File) lets a managed subclass get an
				// instance of its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs, because the Java
				// constructor can call back into managed overrides that need this object
				// registered.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the stream's local reference never leaks;
				// KeepAlive holds the managed stream until the JNI call has finished with it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Builds the Java object from a list of finger records, copied across as a java.util.List.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DG3File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo> fingerInfos)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the .NET list to a Java List local reference that the finally block
			// releases after the constructor call.
			var __id_0 = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>.ToLocalJniHandle (fingerInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (fingerInfos);
			}
		}

		/// <summary>
		/// Same as the list constructor, plus a flag the Java constructor receives as its boolean
		/// argument; what the flag changes is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Z)V", "")]
		public unsafe DG3File (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo> fingerInfos, bool shouldAddRandomDataIfEmpty)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id_0 = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>.ToLocalJniHandle (fingerInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__id_0);
				// The bool travels as a JNI boolean in the second argument slot, matching the Z in
				// the signature.
				__args [1] = new JniArgumentValue (shouldAddRandomDataIfEmpty);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_0);
				GC.KeepAlive (fingerInfos);
			}
		}

		/// <summary>
		/// Caches the delegate Java calls for getFingerInfos, so it is built once and then reused.
		/// </summary>
		static Delegate? cb_getFingerInfos;
#pragma warning disable 0169
		/// <summary>
		/// Named in the FingerInfos Register attribute; the runtime calls it when a managed
		/// subclass registers its overrides with Java.
		/// </summary>
		static Delegate GetGetFingerInfosHandler ()
		{
			if (cb_getFingerInfos == null)
				cb_getFingerInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFingerInfos);
			return cb_getFingerInfos;
		}

		/// <summary>
		/// Entry point for Java calling getFingerInfos on a managed subclass: it finds the managed
		/// object for the Java this and returns its list as a new Java local reference.
		/// </summary>
		static IntPtr n_GetFingerInfos (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller and must not be
			// released here.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG3File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>.ToLocalJniHandle (__this.FingerInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java's getFingerInfos and wraps the returned java.util.List as a .NET
		/// IList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo> FingerInfos {
			[Register ("getFingerInfos", "()Ljava/util/List;", "GetGetFingerInfosHandler")]
			get {
				const string __id = "getFingerInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper, so
				// this getter does not delete it.
				return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the addFingerInfo callback, the same way as
		/// the getFingerInfos handler.
		/// </summary>
		static Delegate GetAddFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_Handler ()
		{
			if (cb_addFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_ == null)
				cb_addFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_);
			return cb_addFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_;
		}

		/// <summary>
		/// Lets Java calls to addFingerInfo reach a managed override of AddFingerInfo.
		/// </summary>
		static void n_AddFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG3File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the this lookup, this result is not forced non-null, so a Java null reaches
			// AddFingerInfo as null.
			var fingerInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo> (native_fingerInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddFingerInfo (fingerInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Appends one finger record by calling Java's addFingerInfo.
		/// </summary>
		[Register ("addFingerInfo", "(Lorg/jmrtd/lds/iso19794/FingerInfo;)V", "GetAddFingerInfo_Lorg_jmrtd_lds_iso19794_FingerInfo_Handler")]
		public virtual unsafe void AddFingerInfo (global::Org.Jmrtd.Lds.Iso19794.FingerInfo? fingerInfo)
		{
			const string __id = "addFingerInfo.(Lorg/jmrtd/lds/iso19794/FingerInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java sees as null; no reference
				// is made here, so none is deleted.
				__args [0] = new JniArgumentValue (fingerInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) fingerInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed record and its Java handle alive until the JNI call returns.
				GC.KeepAlive (fingerInfo);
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
		/// Called when Java runs readContent on a managed subclass; the Java stream is wrapped as a
		/// .NET Stream before the managed override sees it.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG3File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the .NET stream to Java's readContent, so the Java code does the decoding.
		/// </summary>
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			// This local reference is owned here and released in the finally block even if the
			// Java call throws.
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

		static Delegate? cb_removeFingerInfo_I;
#pragma warning disable 0169
		static Delegate GetRemoveFingerInfo_IHandler ()
		{
			if (cb_removeFingerInfo_I == null)
				cb_removeFingerInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveFingerInfo_I);
			return cb_removeFingerInfo_I;
		}

		/// <summary>
		/// Passes the raw int index from Java straight to the managed RemoveFingerInfo override.
		/// </summary>
		static void n_RemoveFingerInfo_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG3File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFingerInfo (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no try/finally because an int needs no reference cleanup or KeepAlive; index
		/// checking is left to the Java method.
		/// </summary>
		[Register ("removeFingerInfo", "(I)V", "GetRemoveFingerInfo_IHandler")]
		public virtual unsafe void RemoveFingerInfo (int index)
		{
			const string __id = "removeFingerInfo.(I)V";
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
		/// Wraps the Java OutputStream as a .NET Stream so a managed WriteContent override can
		/// write to it.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG3File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the .NET stream to Java's writeContent, through an adapter local reference that is
		/// freed afterward.
		/// </summary>
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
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
		/// One member table per class, keyed by the Java class name; every "name.signature" lookup
		/// above goes through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/jmrtd/lds/icao/DG3File", typeof (DG3File));
	}
}
