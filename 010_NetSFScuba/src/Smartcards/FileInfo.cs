using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards
{
	/// <summary>
	/// Binds the abstract Java FileInfo, one step of a file system's selected path
	/// (AbstractFileSystemStructured.GetSelectedPath).
	/// </summary>
	[Register ("net/sf/scuba/smartcards/FileInfo", DoNotGenerateAcw = true)]
	public abstract class FileInfo : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/FileInfo", typeof (FileInfo));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected FileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("net/sf/scuba/smartcards/FileInfo", DoNotGenerateAcw = true)]
	internal class FileInfoInvoker : FileInfo
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/FileInfo", typeof (FileInfoInvoker));

		public FileInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
