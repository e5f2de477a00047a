using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {

	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/FileSystemStructured", DoNotGenerateAcw=true)]
	internal partial class IFileSystemStructuredInvoker : global::Java.Lang.Object, IFileSystemStructured {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/FileSystemStructured", typeof (IFileSystemStructuredInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IFileSystemStructured GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileSystemStructured> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement the interface is refused before the wrapper
			// takes its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sf.scuba.smartcards.FileSystemStructured"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileSystemStructuredInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up against the object's own class, held as a global reference
			// until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSelectedPath;
#pragma warning disable 0169
		static Delegate GetGetSelectedPathHandler ()
		{
			if (cb_getSelectedPath == null)
				cb_getSelectedPath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSelectedPath));
			return cb_getSelectedPath;
		}

		static IntPtr n_GetSelectedPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectedPath ());
		}
#pragma warning restore 0169

		IntPtr id_getSelectedPath;
		public unsafe global::Net.SF.Scuba.Smartcards.FileInfo[] GetSelectedPath ()
		{
			if (id_getSelectedPath == IntPtr.Zero)
				id_getSelectedPath = JNIEnv.GetMethodID (class_ref, "getSelectedPath", "()[Lnet/sf/scuba/smartcards/FileInfo;");
			var __ret = (global::Net.SF.Scuba.Smartcards.FileInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSelectedPath), JniHandleOwnership.TransferLocalRef, typeof (global::Net.SF.Scuba.Smartcards.FileInfo));
			return __ret;
		}

		static Delegate cb_readBinary_II;
#pragma warning disable 0169
		static Delegate GetReadBinary_IIHandler ()
		{
			if (cb_readBinary_II == null)
				cb_readBinary_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_ReadBinary_II));
			return cb_readBinary_II;
		}

		static IntPtr n_ReadBinary_II (IntPtr jnienv, IntPtr native__this, int offset, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBinary (offset, length));
		}
#pragma warning restore 0169

		IntPtr id_readBinary_II;
		public unsafe byte[] ReadBinary (int offset, int length)
		{
			if (id_readBinary_II == IntPtr.Zero)
				id_readBinary_II = JNIEnv.GetMethodID (class_ref, "readBinary", "(II)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (length);
			var __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readBinary_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		static Delegate cb_selectFile_S;
#pragma warning disable 0169
		static Delegate GetSelectFile_SHandler ()
		{
			if (cb_selectFile_S == null)
				cb_selectFile_S = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPS_V (n_SelectFile_S));
			return cb_selectFile_S;
		}

		static void n_SelectFile_S (IntPtr jnienv, IntPtr native__this, short fid)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectFile (fid);
		}
#pragma warning restore 0169

		IntPtr id_selectFile_S;
		public unsafe void SelectFile (short fid)
		{
			if (id_selectFile_S == IntPtr.Zero)
				id_selectFile_S = JNIEnv.GetMethodID (class_ref, "selectFile", "(S)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fid);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_selectFile_S, __args);
		}
	}
}
