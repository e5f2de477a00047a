/*
 * Exposes the two static factories of the Java InterpreterApi class, which build an interpreter
 * from a model file or from a byte buffer, each with options. Each passes its arguments as JNI
 * handles, sends a null argument to Java as null, and wraps the returned Java object as
 * IInterpreterApi. Both arguments stay alive until the Java call returns.
 */
namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>An interface for driving model inference.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterApi", DoNotGenerateAcw=true)]
	public abstract class InterpreterApi : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/tensorflow/lite/InterpreterApi", typeof (InterpreterApi));

		/// <summary>
		/// The internal constructor keeps subclasses inside this assembly.
		/// </summary>
		internal InterpreterApi ()
		{
		}

		[global::Android.Runtime.Register ("create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "")]
		public static unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.IO.File modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions options)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((modelFile == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((options == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", __args);
				// The result is wrapped as IInterpreterApi, not as this abstract class, and
				// TransferLocalRef hands the local reference over to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps modelFile and options reachable until create returns, so their handles
				// stay valid during the JNI call.
				global::System.GC.KeepAlive (modelFile);
				global::System.GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.Register ("create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "")]
		public static unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.Nio.ByteBuffer byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions options)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Only the buffer's handle crosses to Java; no bytes are copied on the managed
				// side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((byteBuffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((options == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive covers only this call, not any later use of the buffer by the
				// interpreter.
				global::System.GC.KeepAlive (byteBuffer);
				global::System.GC.KeepAlive (options);
			}
		}

	}
}
