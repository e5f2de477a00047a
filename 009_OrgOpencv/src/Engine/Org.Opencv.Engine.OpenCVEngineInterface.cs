/*
 * Exposes the Java interface org/opencv/engine/OpenCVEngineInterface to C#. It extends
 * Android.OS.IInterface, the base type for interfaces used over a Binder connection.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Engine
{
	[global::Android.Runtime.Register ("org/opencv/engine/OpenCVEngineInterface", "", "Org.Opencv.Engine.IOpenCVEngineInterfaceInvoker")]
	public interface IOpenCVEngineInterface : global::Android.OS.IInterface
	{
		int EngineVersion {
			[global::Android.Runtime.Register ("getEngineVersion", "()I", "GetGetEngineVersionHandler:Org.Opencv.Engine.IOpenCVEngineInterfaceInvoker, opencv_android")] get;
		}

		[global::Android.Runtime.Register ("getLibPathByVersion", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLibPathByVersion_Ljava_lang_String_Handler:Org.Opencv.Engine.IOpenCVEngineInterfaceInvoker, opencv_android")]
		string GetLibPathByVersion (string p0);

		/// <summary>
		/// Takes one Java string and returns one, as the signature
		/// (Ljava/lang/String;)Ljava/lang/String; states.
		/// </summary>
		[global::Android.Runtime.Register ("getLibraryList", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLibraryList_Ljava_lang_String_Handler:Org.Opencv.Engine.IOpenCVEngineInterfaceInvoker, opencv_android")]
		string GetLibraryList (string p0);

		/// <summary>
		/// The trailing Z in the signature marks a Java boolean return, which surfaces here as
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("installVersion", "(Ljava/lang/String;)Z", "GetInstallVersion_Ljava_lang_String_Handler:Org.Opencv.Engine.IOpenCVEngineInterfaceInvoker, opencv_android")]
		bool InstallVersion (string p0);

	}
}
