using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards
{
	/// <summary>
	/// Binds the abstract Java AbstractFileSystemStructured: a card file system that selects files by
	/// id and reads the selected one. readBinary and getSelectedPath are left to subclasses; Java
	/// reaches managed overrides through the handlers below.
	/// </summary>
	[Register ("net/sf/scuba/smartcards/AbstractFileSystemStructured", DoNotGenerateAcw = true)]
	public abstract class AbstractFileSystemStructured : Java.Lang.Object, IFileSystemStructured
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/AbstractFileSystemStructured", typeof (AbstractFileSystemStructured));

		static Delegate cb_getSelectedPath;
		static Delegate cb_readBinary_II;
		static Delegate cb_selectFile_S;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected AbstractFileSystemStructured (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetGetSelectedPathHandler ()
		{
			if (cb_getSelectedPath == null)
				cb_getSelectedPath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSelectedPath));
			return cb_getSelectedPath;
		}

		static IntPtr n_GetSelectedPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectedPath ());
		}

		[Register ("getSelectedPath", "()[Lnet/sf/scuba/smartcards/FileInfo;", "GetGetSelectedPathHandler")]
		public abstract FileInfo[] GetSelectedPath ();

		static Delegate GetReadBinary_IIHandler ()
		{
			if (cb_readBinary_II == null)
				cb_readBinary_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_ReadBinary_II));
			return cb_readBinary_II;
		}

		static IntPtr n_ReadBinary_II (IntPtr jnienv, IntPtr native__this, int offset, int length)
		{
			var __this = Java.Lang.Object.GetObject<AbstractFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBinary (offset, length));
		}

		[Register ("readBinary", "(II)[B", "GetReadBinary_IIHandler")]
		public abstract byte[] ReadBinary (int offset, int length);

		static Delegate GetSelectFile_SHandler ()
		{
			if (cb_selectFile_S == null)
				cb_selectFile_S = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPS_V (n_SelectFile_S));
			return cb_selectFile_S;
		}

		static void n_SelectFile_S (IntPtr jnienv, IntPtr native__this, short fid)
		{
			var __this = Java.Lang.Object.GetObject<AbstractFileSystemStructured> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectFile (fid);
		}

		[Register ("selectFile", "(S)V", "GetSelectFile_SHandler")]
		public virtual unsafe void SelectFile (short fid)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fid);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("selectFile.(S)V", this, __args);
		}
	}
}
