using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Images {

	/// <summary>
	/// Wraps a Java object that implements InAppImageFetchApiContract; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/images/InAppImageFetchApiContract", DoNotGenerateAcw=true)]
	internal partial class IInAppImageFetchApiContractInvoker : global::Java.Lang.Object, IInAppImageFetchApiContract {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/images/InAppImageFetchApiContract", typeof (IInAppImageFetchApiContractInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IInAppImageFetchApiContract? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppImageFetchApiContract> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.images.InAppImageFetchApiContract'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppImageFetchApiContractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_makeApiCallForInAppBitmap_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMakeApiCallForInAppBitmap_Ljava_lang_String_Handler ()
		{
			if (cb_makeApiCallForInAppBitmap_Ljava_lang_String_ == null)
				cb_makeApiCallForInAppBitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MakeApiCallForInAppBitmap_Ljava_lang_String_);
			return cb_makeApiCallForInAppBitmap_Ljava_lang_String_;
		}

		static IntPtr n_MakeApiCallForInAppBitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<IInAppImageFetchApiContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MakeApiCallForInAppBitmap (url));
		}
#pragma warning restore 0169

		IntPtr id_makeApiCallForInAppBitmap_Ljava_lang_String_;
		public unsafe Com.Evvador.Android.Sdk.Network.DownloadedBitmap MakeApiCallForInAppBitmap (string url)
		{
			if (id_makeApiCallForInAppBitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_makeApiCallForInAppBitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeApiCallForInAppBitmap", "(Ljava/lang/String;)Lcom/evvador/android/sdk/network/DownloadedBitmap;");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Network.DownloadedBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_makeApiCallForInAppBitmap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
	}
}
