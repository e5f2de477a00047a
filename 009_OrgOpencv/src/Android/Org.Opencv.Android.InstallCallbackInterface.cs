/*
 * Declares the C# view of the Java interface org/opencv/android/InstallCallbackInterface. Each
 * member's Register attribute binds it to a Java method name and JNI signature, and names the
 * handler on IInstallCallbackInterfaceInvoker that connects the two.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Android
{
	[global::Android.Runtime.Register ("org/opencv/android/InstallCallbackInterface", "", "Org.Opencv.Android.IInstallCallbackInterfaceInvoker")]
	public interface IInstallCallbackInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		string PackageName {
			[global::Android.Runtime.Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Org.Opencv.Android.IInstallCallbackInterfaceInvoker, opencv_android")] get;
		}

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Org.Opencv.Android.IInstallCallbackInterfaceInvoker, opencv_android")]
		void Cancel ();

		[global::Android.Runtime.Register ("install", "()V", "GetInstallHandler:Org.Opencv.Android.IInstallCallbackInterfaceInvoker, opencv_android")]
		void Install ();

		/// <summary>
		/// The Java name keeps its underscore, so the C# name Wait_install matches it instead of
		/// using C# casing.
		/// </summary>
		[global::Android.Runtime.Register ("wait_install", "()V", "GetWait_installHandler:Org.Opencv.Android.IInstallCallbackInterfaceInvoker, opencv_android")]
		void Wait_install ();

	}
}
