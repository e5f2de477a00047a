/*
 * Binds a Java file-system interface to .NET. Each method's Register attribute gives its Java
 * name, its JNI signature and the connector on the invoker that routes calls to a Java
 * implementation.
 */
using System;
using Android.Runtime;

namespace Net.SF.Scuba.Smartcards {
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/FileSystemStructured", "", "Net.SF.Scuba.Smartcards.IFileSystemStructuredInvoker")]
	public interface IFileSystemStructured :
		global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("getSelectedPath", "()[Lnet/sf/scuba/smartcards/FileInfo;", "GetGetSelectedPathHandler:Net.SF.Scuba.Smartcards.IFileSystemStructuredInvoker, scuba_smartcards")]
		global::Net.SF.Scuba.Smartcards.FileInfo[] GetSelectedPath ();

		/// <summary>
		/// (II)[B means two Java ints in and a Java byte array out, surfaced as a .NET byte[].
		/// </summary>
		[global::Android.Runtime.Register ("readBinary", "(II)[B", "GetReadBinary_IIHandler:Net.SF.Scuba.Smartcards.IFileSystemStructuredInvoker, scuba_smartcards")]
		byte[] ReadBinary (int offset, int length);

		/// <summary>
		/// (S)V takes the file identifier as a 16-bit short and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("selectFile", "(S)V", "GetSelectFile_SHandler:Net.SF.Scuba.Smartcards.IFileSystemStructuredInvoker, scuba_smartcards")]
		void SelectFile (short fid);

	}
}
