using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>An internal API that provides a set of factory methods used to create interpreters. Creates {@link Interpreter} instances from a model file or a model buffer.</para>
	/// <para>Provider to create an interpreter based on the execution environment. </para>
	/// <para /></summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='InterpreterFactory']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterFactory", DoNotGenerateAcw=true)]
	public class InterpreterFactory : global::Java.Lang.Object {
		/// <summary>
		/// Resolved through _members on every read. The reference belongs to _members and must not
		/// be deleted here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// targets, which lets the runtime tell a direct instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InterpreterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler ()
		{
			if (cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ == null)
				cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_);
			return cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
		}

		static IntPtr n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelFile, IntPtr native_options)
		{
			global::Org.Tensorflow.Lite.InterpreterFactory __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? modelFile = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_modelFile, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.InterpreterApiOptions? options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.IInterpreterApi? __ret = __this.Create (modelFile, options);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='InterpreterFactory']/constructor[@name='InterpreterFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InterpreterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side created this object first and the managed peer is being attached
			// to it, Handle is already set, and a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() instead of the declared type lets a managed subclass create its own
				// Java counterpart. The handle has to be attached before FinishCreateInstance,
				// which completes construction through this object's handle.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Creates an InterpreterApi instance given a model file and options for the interpreter.  NOTE: The client is responsible for calling InterpreterApi#close() to release the resources allocated for the Interpreter apart from those allocated by the factory. The factory must keep track of the other resources itself. This is because the factory might cache and reuse resources and Interpreter instances.</para>
		/// </summary>
		/// <param name="modelFile">A standard {@link File} that points to a TensorFlow Lite model file (generated with TOCO).</param>
		/// <param name="options">A set of options (see InterpreterApi$Options for details).</param>
		/// <returns>A new InterpreterApi instance.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='InterpreterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='org.tensorflow.lite.InterpreterApi.Options']]"
		[Register ("create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler")]
		public virtual unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.IO.File? modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			// The key is the method name and JNI signature joined by a dot. _members resolves and
			// caches the method ID under it, so it must match the Register signature exactly.
			const string __id = "create.(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((modelFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Called on this exact type, the invocation dispatches virtually. For a managed
				// subclass it calls the Java implementation directly, so an override that calls
				// base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the argument wrappers reachable until the Java call has
				// returned. Otherwise a finalizer could release their handles while Java is still
				// using them.
				global::System.GC.KeepAlive (modelFile);
				global::System.GC.KeepAlive (options);
			}
		}

		static Delegate? cb_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_Handler ()
		{
			if (cb_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ == null)
				cb_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_);
			return cb_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_;
		}

		static IntPtr n_Create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteBuffer, IntPtr native_options)
		{
			global::Org.Tensorflow.Lite.InterpreterFactory __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? byteBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.InterpreterApiOptions? options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.IInterpreterApi? __ret = __this.Create (byteBuffer, options);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates an InterpreterApi instance using a memory-mapped model and options.  NOTE: The client is responsible for calling InterpreterApi#close() to release the resources allocated for the Interpreter apart from those allocated by the factory. The factory must keep track of the other resources itself. This is because the factory might cache and reuse resources and Interpreter instances.</para>
		/// </summary>
		/// <param name="byteBuffer">The Tensorflow Lite model file</param>
		/// <param name="options">A set of options (see InterpreterApi$Options for details).</param>
		/// <returns>A new InterpreterApi instance.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='InterpreterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='org.tensorflow.lite.InterpreterApi.Options']]"
		[Register ("create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_Handler")]
		public virtual unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.Nio.ByteBuffer? byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			// Same key format as the File overload; only the first parameter type in the signature
			// differs.
			const string __id = "create.(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same rule as the File overload: both wrappers must outlive the Java call.
				global::System.GC.KeepAlive (byteBuffer);
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// One instance shared by every InterpreterFactory. It caches the Java class and the method
		/// IDs used by all calls above, and static initialization finishes before any member that
		/// reads it runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/InterpreterFactory", typeof (InterpreterFactory));
	}
}
