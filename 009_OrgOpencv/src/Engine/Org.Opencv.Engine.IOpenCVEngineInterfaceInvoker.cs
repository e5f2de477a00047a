using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Engine
{
	[global::Android.Runtime.Register ("org/opencv/engine/OpenCVEngineInterface", DoNotGenerateAcw=true)]
	internal partial class IOpenCVEngineInterfaceInvoker : global::Java.Lang.Object, IOpenCVEngineInterface
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/engine/OpenCVEngineInterface", typeof (IOpenCVEngineInterfaceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IOpenCVEngineInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_getEngineVersion;
#pragma warning disable 0169
		static Delegate GetGetEngineVersionHandler ()
		{
			if (cb_getEngineVersion == null)
				cb_getEngineVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEngineVersion);
			return cb_getEngineVersion;
		}

		static int n_GetEngineVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Engine.IOpenCVEngineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EngineVersion;
		}
#pragma warning restore 0169

		public unsafe int EngineVersion {
			get {
				const string __id = "getEngineVersion.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getLibPathByVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLibPathByVersion_Ljava_lang_String_Handler ()
		{
			if (cb_getLibPathByVersion_Ljava_lang_String_ == null)
				cb_getLibPathByVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLibPathByVersion_Ljava_lang_String_);
			return cb_getLibPathByVersion_Ljava_lang_String_;
		}

		static IntPtr n_GetLibPathByVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Engine.IOpenCVEngineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLibPathByVersion (p0));
		}
#pragma warning restore 0169

		public unsafe string GetLibPathByVersion (string p0)
		{
			return CallStringMethod ("getLibPathByVersion.(Ljava/lang/String;)Ljava/lang/String;", p0);
		}

		static Delegate? cb_getLibraryList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLibraryList_Ljava_lang_String_Handler ()
		{
			if (cb_getLibraryList_Ljava_lang_String_ == null)
				cb_getLibraryList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLibraryList_Ljava_lang_String_);
			return cb_getLibraryList_Ljava_lang_String_;
		}

		static IntPtr n_GetLibraryList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Engine.IOpenCVEngineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLibraryList (p0));
		}
#pragma warning restore 0169

		public unsafe string GetLibraryList (string p0)
		{
			return CallStringMethod ("getLibraryList.(Ljava/lang/String;)Ljava/lang/String;", p0);
		}

		unsafe string CallStringMethod (string __id, string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_installVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInstallVersion_Ljava_lang_String_Handler ()
		{
			if (cb_installVersion_Ljava_lang_String_ == null)
				cb_installVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InstallVersion_Ljava_lang_String_);
			return cb_installVersion_Ljava_lang_String_;
		}

		static bool n_InstallVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Engine.IOpenCVEngineInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.InstallVersion (p0);
		}
#pragma warning restore 0169

		public unsafe bool InstallVersion (string p0)
		{
			const string __id = "installVersion.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
