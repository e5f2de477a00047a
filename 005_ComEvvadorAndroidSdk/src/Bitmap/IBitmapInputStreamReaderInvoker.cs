using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Bitmap {

	/// <summary>
	/// Wraps a Java object that implements IBitmapInputStreamReader; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/bitmap/IBitmapInputStreamReader", DoNotGenerateAcw=true)]
	internal partial class IBitmapInputStreamReaderInvoker : global::Java.Lang.Object, IBitmapInputStreamReader {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/bitmap/IBitmapInputStreamReader", typeof (IBitmapInputStreamReaderInvoker));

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

		public static IBitmapInputStreamReader? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBitmapInputStreamReader> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.bitmap.IBitmapInputStreamReader'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapInputStreamReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J;
#pragma warning disable 0169
		static Delegate GetReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_JHandler ()
		{
			if (cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J == null)
				cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_ReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J);
			return cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J;
		}

		static IntPtr n_ReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream, IntPtr native_connection, long downloadStartTimeInMilliseconds)
		{
			var __this = global::Java.Lang.Object.GetObject<IBitmapInputStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			var connection = global::Java.Lang.Object.GetObject<Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadInputStream (inputStream, connection, downloadStartTimeInMilliseconds));
		}
#pragma warning restore 0169

		IntPtr id_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J;
		public unsafe Com.Evvador.Android.Sdk.Network.DownloadedBitmap ReadInputStream (System.IO.Stream inputStream, Java.Net.HttpURLConnection connection, long downloadStartTimeInMilliseconds)
		{
			if (id_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J == IntPtr.Zero)
				id_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J = JNIEnv.GetMethodID (class_ref, "readInputStream", "(Ljava/io/InputStream;Ljava/net/HttpURLConnection;J)Lcom/evvador/android/sdk/network/DownloadedBitmap;");
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_inputStream);
				__args [1] = new JValue (((connection == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) connection).Handle));
				__args [2] = new JValue (downloadStartTimeInMilliseconds);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Network.DownloadedBitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inputStream);
				global::System.GC.KeepAlive (connection);
			}
		}
	}
}
