using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Bitmap {

	/// <summary>
	/// Wraps a Java object that implements IBitmapDownloadRequestHandler; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/bitmap/IBitmapDownloadRequestHandler", DoNotGenerateAcw=true)]
	internal partial class IBitmapDownloadRequestHandlerInvoker : global::Java.Lang.Object, IBitmapDownloadRequestHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/bitmap/IBitmapDownloadRequestHandler", typeof (IBitmapDownloadRequestHandlerInvoker));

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

		public static IBitmapDownloadRequestHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBitmapDownloadRequestHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.bitmap.IBitmapDownloadRequestHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapDownloadRequestHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_;
#pragma warning disable 0169
		static Delegate GetHandleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_Handler ()
		{
			if (cb_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_ == null)
				cb_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HandleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_);
			return cb_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_;
		}

		static IntPtr n_HandleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapDownloadRequest)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmapDownloadRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmapDownloadRequest = global::Java.Lang.Object.GetObject<BitmapDownloadRequest> (native_bitmapDownloadRequest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HandleRequest (bitmapDownloadRequest));
		}
#pragma warning restore 0169

		IntPtr id_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_;
		public unsafe Com.Evvador.Android.Sdk.Network.DownloadedBitmap HandleRequest (BitmapDownloadRequest bitmapDownloadRequest)
		{
			if (id_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_ == IntPtr.Zero)
				id_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_ = JNIEnv.GetMethodID (class_ref, "handleRequest", "(Lcom/evvador/android/sdk/bitmap/BitmapDownloadRequest;)Lcom/evvador/android/sdk/network/DownloadedBitmap;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((bitmapDownloadRequest == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) bitmapDownloadRequest).Handle));
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Network.DownloadedBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_handleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bitmapDownloadRequest);
			}
		}
	}
}
