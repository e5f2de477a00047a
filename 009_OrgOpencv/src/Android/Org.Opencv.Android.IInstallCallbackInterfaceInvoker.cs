using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Android
{
	[global::Android.Runtime.Register ("org/opencv/android/InstallCallbackInterface", DoNotGenerateAcw=true)]
	internal partial class IInstallCallbackInterfaceInvoker : global::Java.Lang.Object, IInstallCallbackInterface
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/android/InstallCallbackInterface", typeof (IInstallCallbackInterfaceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IInstallCallbackInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageName);
			return cb_getPackageName;
		}

		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.IInstallCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		public unsafe string PackageName {
			get {
				const string __id = "getPackageName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.IInstallCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_install;
#pragma warning disable 0169
		static Delegate GetInstallHandler ()
		{
			if (cb_install == null)
				cb_install = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Install);
			return cb_install;
		}

		static void n_Install (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.IInstallCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Install ();
		}
#pragma warning restore 0169

		public unsafe void Install ()
		{
			const string __id = "install.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_wait_install;
#pragma warning disable 0169
		static Delegate GetWait_installHandler ()
		{
			if (cb_wait_install == null)
				cb_wait_install = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Wait_install);
			return cb_wait_install;
		}

		static void n_Wait_install (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.IInstallCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Wait_install ();
		}
#pragma warning restore 0169

		public unsafe void Wait_install ()
		{
			const string __id = "wait_install.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
