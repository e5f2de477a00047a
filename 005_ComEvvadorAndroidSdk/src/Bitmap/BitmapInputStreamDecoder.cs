/*
 * Wraps a Java bitmap decoder class so .NET code can construct it, read its flags and logger, and
 * call readInputStream, which turns an input stream plus HTTP connection into a DownloadedBitmap.
 * Every call goes through the shared static _members table, which resolves Java methods by name
 * and signature. Managed-to-Java calls copy arguments into JNI values, invoke the Java method and
 * wrap the returned reference. Java-to-managed calls enter through a cached delegate to
 * n_ReadInputStream, which unwraps the handles and dispatches to the virtual ReadInputStream, so a
 * managed override is reached from Java too.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evvador.Android.Sdk.Bitmap {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/bitmap/BitmapInputStreamDecoder", DoNotGenerateAcw=true)]
	public class BitmapInputStreamDecoder : global::Java.Lang.Object, global::Com.Evvador.Android.Sdk.Bitmap.IBitmapInputStreamReader {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared member table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Object the member table it uses for its own JNI lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, tells the base Object which Java class and managed type
			// this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an already existing Java instance; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected BitmapInputStreamDecoder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed readInputStream callback, built on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ReadInputStream, so the runtime calls it when binding
		/// a managed subclass's override to Java.
		/// </summary>
		static Delegate GetReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_JHandler ()
		{
			if (cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J == null)
				cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_ReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J);
			return cb_readInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J;
		}

		/// <summary>
		/// Handles arrive with DoNotTransfer because the Java caller still owns them. The result is
		/// handed back as a new local reference that Java then owns.
		/// </summary>
		static nint n_ReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_J (nint jnienv, nint native__this, nint native_inputStream, nint native_connection, long downloadStartTimeInMilliseconds)
		{
			global::Com.Evvador.Android.Sdk.Bitmap.BitmapInputStreamDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Bitmap.BitmapInputStreamDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection? connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs rather than going straight back
			// into Java.
			global::Com.Evvador.Android.Sdk.Network.DownloadedBitmap __ret = __this.ReadInputStream (inputStream, connection, downloadStartTimeInMilliseconds);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/constructor[@name='BitmapInputStreamDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapInputStreamDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, as when Java itself created
			// this object, so a second instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java type instead of the base
			// class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the Java constructor body runs in
			// FinishCreateInstance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/constructor[@name='BitmapInputStreamDecoder' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='com.evvador.android.sdk.Logger']]"
		[global::Android.Runtime.Register (".ctor", "(ZZLcom/evvador/android/sdk/Logger;)V", "")]
		public unsafe BitmapInputStreamDecoder (bool saveBytes, bool saveBitmap, global::Com.Evvador.Android.Sdk.Logger? logger) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (saveBytes);
				__args [1] = new JniArgumentValue (saveBitmap);
				// A null logger is passed to Java as a null reference (IntPtr.Zero).
				__args [2] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ZZLcom/evvador/android/sdk/Logger;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZZLcom/evvador/android/sdk/Logger;)V", this, __args);
			} finally {
				// Keeps the managed logger wrapper reachable until the JNI call has finished, so
				// its handle stays valid during construction.
				global::System.GC.KeepAlive (logger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/method[@name='getLogger' and count(parameter)=0]"
		public unsafe global::Com.Evvador.Android.Sdk.Logger Logger {
			[global::Android.Runtime.Register ("getLogger", "()Lcom/evvador/android/sdk/Logger;", "")]
			get {
				// Nonvirtual call, so the Java getter runs even if a subclass overrides it.
				// TransferLocalRef makes the returned wrapper own and release the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Logger> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogger.()Lcom/evvador/android/sdk/Logger;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/method[@name='getSaveBitmap' and count(parameter)=0]"
		public unsafe bool SaveBitmap {
			[global::Android.Runtime.Register ("getSaveBitmap", "()Z", "")]
			get {
				// Reads the saveBitmap flag given to the three-argument constructor through the
				// nonvirtual Java getter.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSaveBitmap.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/method[@name='getSaveBytes' and count(parameter)=0]"
		public unsafe bool SaveBytes {
			[global::Android.Runtime.Register ("getSaveBytes", "()Z", "")]
			get {
				// Reads the saveBytes flag the same way as SaveBitmap.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSaveBytes.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.bitmap']/class[@name='BitmapInputStreamDecoder']/method[@name='readInputStream' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.net.HttpURLConnection'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("readInputStream", "(Ljava/io/InputStream;Ljava/net/HttpURLConnection;J)Lcom/evvador/android/sdk/network/DownloadedBitmap;", "GetReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_JHandler")]
		public virtual unsafe global::Com.Evvador.Android.Sdk.Network.DownloadedBitmap ReadInputStream (global::System.IO.Stream? inputStream, global::Java.Net.HttpURLConnection? connection, long downloadStartTimeInMilliseconds)
		{
			// Wraps the .NET Stream as a Java InputStream and returns a local reference that this
			// method must free.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inputStream);
				// A null connection becomes a Java null.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [2] = new JniArgumentValue (downloadStartTimeInMilliseconds);
				// Virtual invocation, so a Java subclass override of readInputStream is honoured.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("readInputStream.(Ljava/io/InputStream;Ljava/net/HttpURLConnection;J)Lcom/evvador/android/sdk/network/DownloadedBitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Network.DownloadedBitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The stream wrapper's local reference is freed whether the call succeeds or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Both arguments are kept reachable until after the Java call returns, so their
				// handles cannot be collected mid-call.
				global::System.GC.KeepAlive (inputStream);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Keyed by the Java class name; every constructor, getter and method lookup above resolves
		/// through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/bitmap/BitmapInputStreamDecoder", typeof (BitmapInputStreamDecoder));
	}
}
#pragma warning restore 1591
