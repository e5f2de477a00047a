/*
 * Maps the Java interface org/opencv/android/LoaderCallbackInterface to C#, so Java can call into
 * C# code with integer codes.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Android
{
	[global::Android.Runtime.Register ("org/opencv/android/LoaderCallbackInterface", "", "Org.Opencv.Android.ILoaderCallbackInterfaceInvoker")]
	public interface ILoaderCallbackInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("onManagerConnected", "(I)V", "GetOnManagerConnected_IHandler:Org.Opencv.Android.ILoaderCallbackInterfaceInvoker, opencv_android")]
		void OnManagerConnected (int p0);

		/// <summary>
		/// The JNI signature types the second argument as an
		/// org/opencv/android/InstallCallbackInterface object, which arrives here as
		/// IInstallCallbackInterface.
		/// </summary>
		[global::Android.Runtime.Register ("onPackageInstall", "(ILorg/opencv/android/InstallCallbackInterface;)V", "GetOnPackageInstall_ILorg_opencv_android_InstallCallbackInterface_Handler:Org.Opencv.Android.ILoaderCallbackInterfaceInvoker, opencv_android")]
		void OnPackageInstall (int p0, global::Org.Opencv.Android.IInstallCallbackInterface p1);

	}
}
