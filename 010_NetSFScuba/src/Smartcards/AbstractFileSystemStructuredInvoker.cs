/*
 * Lets managed code call a Java AbstractFileSystemStructured object that has no closer C# binding.
 * Each override forwards to the Java abstract method through JNI, using the shared static member
 * table, and converts the returned Java array into a managed array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards
{
	[Register ("net/sf/scuba/smartcards/AbstractFileSystemStructured", DoNotGenerateAcw = true)]
	internal class AbstractFileSystemStructuredInvoker : AbstractFileSystemStructured
	{
		/// <summary>
		/// Wraps an existing JNI reference, and transfer says whether this wrapper takes ownership
		/// of it.
		/// </summary>
		public AbstractFileSystemStructuredInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override System.Type ThresholdType => _members.ManagedPeerType;

		[Register ("readBinary", "(II)[B", "GetReadBinary_IIHandler")]
		public unsafe override byte[] ReadBinary (int p0, int p1)
		{
			// The two ints are packed on the stack in the order of the "(II)" signature.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// TransferLocalRef hands the local reference to the conversion, so it is released
			// after the bytes are copied.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (
					"readBinary.(II)[B", this, __args).Handle,
				JniHandleOwnership.TransferLocalRef,
				typeof (byte));
		}

		[Register ("getSelectedPath", "()[Lnet/sf/scuba/smartcards/FileInfo;", "GetGetSelectedPathHandler")]
		public unsafe override FileInfo[] GetSelectedPath ()
		{
			return (FileInfo[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (
					"getSelectedPath.()[Lnet/sf/scuba/smartcards/FileInfo;", this, null).Handle,
				JniHandleOwnership.TransferLocalRef,
				typeof (FileInfo));
		}

		/// <summary>
		/// Resolves the method-signature strings above against this Java class name.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/AbstractFileSystemStructured", typeof (AbstractFileSystemStructuredInvoker));
	}
}
