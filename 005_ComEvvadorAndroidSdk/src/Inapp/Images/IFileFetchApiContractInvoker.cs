using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Images {

	/// <summary>
	/// Wraps a Java object that implements FileFetchApiContract; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/images/FileFetchApiContract", DoNotGenerateAcw=true)]
	internal partial class IFileFetchApiContractInvoker : global::Java.Lang.Object, IFileFetchApiContract {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/images/FileFetchApiContract", typeof (IFileFetchApiContractInvoker));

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

		public static IFileFetchApiContract? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileFetchApiContract> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.images.FileFetchApiContract'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileFetchApiContractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_makeApiCallForFile_Lkotlin_Pair_;
#pragma warning disable 0169
		static Delegate GetMakeApiCallForFile_Lkotlin_Pair_Handler ()
		{
			if (cb_makeApiCallForFile_Lkotlin_Pair_ == null)
				cb_makeApiCallForFile_Lkotlin_Pair_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MakeApiCallForFile_Lkotlin_Pair_);
			return cb_makeApiCallForFile_Lkotlin_Pair_;
		}

		static IntPtr n_MakeApiCallForFile_Lkotlin_Pair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlMeta)
		{
			var __this = global::Java.Lang.Object.GetObject<IFileFetchApiContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var urlMeta = global::Java.Lang.Object.GetObject<Kotlin.Pair> (native_urlMeta, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MakeApiCallForFile (urlMeta));
		}
#pragma warning restore 0169

		IntPtr id_makeApiCallForFile_Lkotlin_Pair_;
		public unsafe Com.Evvador.Android.Sdk.Network.DownloadedBitmap MakeApiCallForFile (Kotlin.Pair urlMeta)
		{
			if (id_makeApiCallForFile_Lkotlin_Pair_ == IntPtr.Zero)
				id_makeApiCallForFile_Lkotlin_Pair_ = JNIEnv.GetMethodID (class_ref, "makeApiCallForFile", "(Lkotlin/Pair;)Lcom/evvador/android/sdk/network/DownloadedBitmap;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((urlMeta == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) urlMeta).Handle));
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Network.DownloadedBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_makeApiCallForFile_Lkotlin_Pair_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (urlMeta);
			}
		}
	}
}
