using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Android
{
	[global::Android.Runtime.Register ("org/opencv/android/LoaderCallbackInterface", DoNotGenerateAcw=true)]
	internal partial class ILoaderCallbackInterfaceInvoker : global::Java.Lang.Object, ILoaderCallbackInterface
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/android/LoaderCallbackInterface", typeof (ILoaderCallbackInterfaceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ILoaderCallbackInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onManagerConnected_I;
#pragma warning disable 0169
		static Delegate GetOnManagerConnected_IHandler ()
		{
			if (cb_onManagerConnected_I == null)
				cb_onManagerConnected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnManagerConnected_I);
			return cb_onManagerConnected_I;
		}

		static void n_OnManagerConnected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.ILoaderCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnManagerConnected (p0);
		}
#pragma warning restore 0169

		public unsafe void OnManagerConnected (int p0)
		{
			const string __id = "onManagerConnected.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onPackageInstall_ILorg_opencv_android_InstallCallbackInterface_;
#pragma warning disable 0169
		static Delegate GetOnPackageInstall_ILorg_opencv_android_InstallCallbackInterface_Handler ()
		{
			if (cb_onPackageInstall_ILorg_opencv_android_InstallCallbackInterface_ == null)
				cb_onPackageInstall_ILorg_opencv_android_InstallCallbackInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnPackageInstall_ILorg_opencv_android_InstallCallbackInterface_);
			return cb_onPackageInstall_ILorg_opencv_android_InstallCallbackInterface_;
		}

		static void n_OnPackageInstall_ILorg_opencv_android_InstallCallbackInterface_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.ILoaderCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.IInstallCallbackInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPackageInstall (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnPackageInstall (int p0, global::Org.Opencv.Android.IInstallCallbackInterface p1)
		{
			const string __id = "onPackageInstall.(ILorg/opencv/android/InstallCallbackInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
