/*
 * Exposes a Java iris biometric subtype record to managed code by forwarding its constructors,
 * properties and methods through JNI to a Java peer object. The constructors turn a managed list
 * or stream into a temporary Java reference, create and bind the peer, and release that reference
 * afterwards. Each bridged getter and method also has an n_ callback, handed out as a lazily
 * created delegate by its Get...Handler method, so calls made from Java reach managed overrides.
 * The list entries this record adds, removes and returns are IrisImageInfo wrappers that cross the
 * same bridge.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jmrtd.Lds.Iso19794 {

	/// <summary>
	/// <para>Encoding specific to an Iris biometric subtype, as specified in the ANSI/INCITS 379
	/// "Iris Image Interchange Format" standard [INCITS-379-2004] to which Clause 8.4 of ISO/IEC
	/// 19794-6 <c>2005 Information technology - Biometric data interchange formats - Part 6: Iris image data</c>
	/// refers.</para>
	/// </summary>
	/// <java-name>
	/// org/jmrtd/lds/iso19794/IrisBiometricSubtypeInfo
	/// </java-name>
	[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/IrisBiometricSubtypeInfo", DoNotGenerateAcw=true)]
	public class IrisBiometricSubtypeInfo : global::Org.Jmrtd.Lds.AbstractListInfo {

		/// <summary>
		/// Eye position codes 2, 1 and 0. These are const ints tied to the Java static fields named
		/// in the attributes, so their values are compiled into callers as literals, and callers
		/// must be rebuilt if they ever change.
		/// </summary>
		[global::Android.Runtime.Register ("EYE_LEFT")]
		public const int EyeLeft = (int) 2;

		[global::Android.Runtime.Register ("EYE_RIGHT")]
		public const int EyeRight = (int) 1;

		[global::Android.Runtime.Register ("EYE_UNDEF")]
		public const int EyeUndef = (int) 0;

		/// <summary>
		/// JNI class handle for the Java iris subtype class, read from the shared _members table.
		/// The new modifier hides the base class member of the same name, so code that goes through
		/// this type gets this class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer machinery this class's own member table, so name and signature
		/// lookups resolve against the iris subtype Java class rather than the parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class handle and
		/// the managed type reported to the base object always describe the same class.
		/// </summary>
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
		/// Wraps a Java object that already exists, for example one returned from Java. The
		/// transfer argument says whether this wrapper takes ownership of javaReference or leaves
		/// it to the caller.
		/// </summary>
		protected IrisBiometricSubtypeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class lookup table keyed by the Java class name. Member calls below find their Java
		/// method by a "name.signature" string, and constructors find theirs by signature alone, so
		/// each string must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/IrisBiometricSubtypeInfo", typeof (IrisBiometricSubtypeInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisBiometricSubtypeInfo']/constructor[@name='IrisBiometricSubtypeInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;IrisImageInfo&gt;']]"
		[Register (".ctor", "(IILjava/util/List;)V", "")]
		public unsafe IrisBiometricSubtypeInfo (int biometricSubtype, int imageFormat, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo>? irisImageInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, for
			// instance when construction began on the Java side. Returning here avoids creating
			// and binding a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local JNI reference to a Java list. The finally
			// block must delete that reference whether or not construction succeeds.
			IntPtr native_irisImageInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo>.ToLocalJniHandle (irisImageInfos);
			try {
				// Slots follow the signature (IILjava/util/List;)V: subtype, format, list. The
				// first two are both int, so swapping them would still compile and would silently
				// pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (biometricSubtype);
				__args [1] = new JniArgumentValue (imageFormat);
				__args [2] = new JniArgumentValue (native_irisImageInfos);
				// StartCreateInstance creates the Java object for GetType(). SetHandle binds its
				// reference to this wrapper and takes over that local reference.
				// FinishCreateInstance then completes construction with the same arguments.
				// Keeping this order ties the Java object to this wrapper before construction
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/List;)V", this, __args);
			} finally {
				// Runs even when construction throws. It deletes the temporary list reference, and
				// KeepAlive stops the managed list from being collected while the Java call may
				// still be using it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_irisImageInfos);
				global::System.GC.KeepAlive (irisImageInfos);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisBiometricSubtypeInfo']/constructor[@name='IrisBiometricSubtypeInfo' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public unsafe IrisBiometricSubtypeInfo (global::System.IO.Stream? @in, int imageFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Adapts the managed stream to a Java InputStream so the Java constructor can read the
			// record from it. The adapter reference is released in the finally block below.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				// Two slots in signature order (Ljava/io/InputStream;I)V: the stream reference
				// first, then imageFormat.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				__args [1] = new JniArgumentValue (imageFormat);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getBiometricSubtype. It stays null until
		/// the handler below first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_getBiometricSubtype;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BiometricSubtype. The runtime
		/// asks for it when a managed subclass overrides that property, so Java's
		/// getBiometricSubtype is routed to n_GetBiometricSubtype.
		/// </summary>
		static Delegate GetGetBiometricSubtypeHandler ()
		{
			if (cb_getBiometricSubtype == null)
				cb_getBiometricSubtype = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBiometricSubtype);
			return cb_getBiometricSubtype;
		}

		/// <summary>
		/// Entry point from Java. It resolves the native this pointer to its managed wrapper
		/// without taking ownership, then reads the virtual property, so a managed override
		/// supplies the value.
		/// </summary>
		static int n_GetBiometricSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BiometricSubtype;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually, so a Java-side override is honoured. The int comes back
		/// unchanged, with no mapping onto the Eye constants here.
		/// </summary>
		public virtual unsafe int BiometricSubtype {
			[Register ("getBiometricSubtype", "()I", "GetGetBiometricSubtypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBiometricSubtype.()I", this, null);
			}
		}

		static Delegate? cb_getImageFormat;
#pragma warning disable 0169
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageFormat);
			return cb_getImageFormat;
		}

		static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageFormat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as BiometricSubtype, for the Java getImageFormat. The int is returned
		/// exactly as Java reports it.
		/// </summary>
		public virtual unsafe int ImageFormat {
			[Register ("getImageFormat", "()I", "GetGetImageFormatHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getImageFormat.()I", this, null);
			}
		}

		static Delegate? cb_getIrisImageInfos;
#pragma warning disable 0169
		static Delegate GetGetIrisImageInfosHandler ()
		{
			if (cb_getIrisImageInfos == null)
				cb_getIrisImageInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIrisImageInfos);
			return cb_getIrisImageInfos;
		}

		/// <summary>
		/// Converts the managed list returned by the override into a local Java list reference,
		/// which becomes the return value seen by Java.
		/// </summary>
		static IntPtr n_GetIrisImageInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo>.ToLocalJniHandle (__this.IrisImageInfos);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo>? IrisImageInfos {
			[Register ("getIrisImageInfos", "()Ljava/util/List;", "GetGetIrisImageInfosHandler")]
			get {
				// TransferLocalRef makes the returned list wrapper own the local reference that
				// Java returned, so this getter does not delete it.
				return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIrisImageInfos.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRecordLength;
#pragma warning disable 0169
		static Delegate GetGetRecordLengthHandler ()
		{
			if (cb_getRecordLength == null)
				cb_getRecordLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRecordLength);
			return cb_getRecordLength;
		}

		static long n_GetRecordLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// The J signature and InvokeVirtualInt64Method carry Java's 64-bit long without narrowing.
		/// A 32-bit invoke would not match the Java method.
		/// </summary>
		public virtual unsafe long RecordLength {
			[Register ("getRecordLength", "()J", "GetGetRecordLengthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRecordLength.()J", this, null);
			}
		}

		static Delegate? cb_addIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_;
#pragma warning disable 0169
		static Delegate GetAddIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_Handler ()
		{
			if (cb_addIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_ == null)
				cb_addIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_);
			return cb_addIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_;
		}

		/// <summary>
		/// Both references arrive from Java and remain Java's, hence DoNotTransfer for this object
		/// and for the image. A zero image handle reaches the managed method as a null argument.
		/// </summary>
		static void n_AddIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_irisImageInfo)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo? irisImageInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (native_irisImageInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddIrisImageInfo (irisImageInfo);
		}
#pragma warning restore 0169

		[Register ("addIrisImageInfo", "(Lorg/jmrtd/lds/iso19794/IrisImageInfo;)V", "GetAddIrisImageInfo_Lorg_jmrtd_lds_iso19794_IrisImageInfo_Handler")]
		public virtual unsafe void AddIrisImageInfo (global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo? irisImageInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is passed to Java as IntPtr.Zero. Otherwise the image wrapper's
				// existing handle is passed, so no temporary reference is created, and the finally
				// block only needs KeepAlive.
				__args [0] = new JniArgumentValue (irisImageInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) irisImageInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addIrisImageInfo.(Lorg/jmrtd/lds/iso19794/IrisImageInfo;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (irisImageInfo);
			}
		}

		static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			if (cb_readObject_Ljava_io_InputStream_ == null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker presents the Java stream as a managed Stream without taking over
			// its reference, so the override reads from Java's own stream.
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadObject (inputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public here, unlike the protected ReadObject of IrisImageInfo. The stream is adapted and
		/// then released in finally, the same way as in the stream constructor.
		/// </summary>
		[Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		public override unsafe void ReadObject (global::System.IO.Stream? inputStream)
		{
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readObject.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_removeIrisImageInfo_I;
#pragma warning disable 0169
		static Delegate GetRemoveIrisImageInfo_IHandler ()
		{
			if (cb_removeIrisImageInfo_I == null)
				cb_removeIrisImageInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveIrisImageInfo_I);
			return cb_removeIrisImageInfo_I;
		}

		static void n_RemoveIrisImageInfo_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the index from Java unchanged to the virtual method, so a managed override
			// decides what is removed.
			__this.RemoveIrisImageInfo (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only an int crosses the boundary, so there is no reference to release and no
		/// try/finally. The index is passed to Java as is, and this wrapper does no range check of
		/// its own.
		/// </summary>
		[Register ("removeIrisImageInfo", "(I)V", "GetRemoveIrisImageInfo_IHandler")]
		public virtual unsafe void RemoveIrisImageInfo (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIrisImageInfo.(I)V", this, __args);
		}

		static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeObject_Ljava_io_OutputStream_ == null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// OutputStreamInvoker wraps the Java stream as a managed Stream without owning it, so
			// whatever the override writes lands in Java's stream.
			global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteObject (outputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets Java write the encoded record into an adapter over the managed stream. The adapter
		/// reference is deleted in finally even if writing throws.
		/// </summary>
		[Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		public override unsafe void WriteObject (global::System.IO.Stream? outputStream)
		{
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeObject.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				global::System.GC.KeepAlive (outputStream);
			}
		}

	}
}
