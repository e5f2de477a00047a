/*
 * Wraps a Java object that implements the TensorFlow Lite interpreter factory interface so that
 * managed code can call it through JNI. The constructor checks the handle's type, then keeps a
 * global reference to the object's runtime class. Each managed method looks up its Java method ID
 * against that class once, caches it in an instance field, and invokes it with the arguments
 * packed as JValues. The static n_ methods run the other way: they turn Java call arguments into
 * managed wrappers and forward to the interface implementation. The Get…Handler methods supply
 * those n_ methods as cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Tensorflow.Lite {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']"
	[Register ("org/tensorflow/lite/InterpreterFactoryApi", DoNotGenerateAcw=true)]
	internal class IInterpreterFactoryApiInvoker : global::Java.Lang.Object, IInterpreterFactoryApi {
		/// <summary>
		/// Shared peer metadata for the Java interface type, built once per process and used for
		/// both the static class handle and JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/InterpreterFactoryApi", typeof (IInterpreterFactoryApiInvoker));

		/// <summary>
		/// Handle to the Java interface class itself, which Validate uses for the instance-of test.
		/// </summary>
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
			// Returns the per-instance class reference, not the interface class, so lookups go
			// against the concrete Java class of the wrapped object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper; it is created in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IInterpreterFactoryApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterpreterFactoryApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle whose object does not implement
			// the interface throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.tensorflow.lite.InterpreterFactoryApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterpreterFactoryApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global one and the local is freed at once to keep the
			// local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and then kept in the static field, so later
		/// requests get the same instance and it stays reachable while native code may call it.
		/// </summary>
		static Delegate GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler ()
		{
			if (cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ == null)
				cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_);
			return cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
		}

		static IntPtr n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelFile, IntPtr native_options)
		{
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not free them.
			var __this = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var modelFile = global::Java.Lang.Object.GetObject<Java.IO.File> (native_modelFile, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle( __this.Create (modelFile, options));
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
		public unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.IO.File? modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			// The ID is looked up only when the cached field is still zero, so each instance does
			// the name-and-signature lookup once per overload. The signature string picks the File
			// overload of create.
			if (id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ == IntPtr.Zero)
				id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;");
			// Two stack-allocated slots hold the model file and options in the order the JNI
			// signature declares them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (modelFile);
			__args [1] = new JValue (options);
			// TransferLocalRef gives the returned local reference to the managed wrapper, which
			// then frees it.
			return global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterApi> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_, __args), JniHandleOwnership.TransferLocalRef);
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
			var __this = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteBuffer = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.Create (byteBuffer, options));
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_;
		public unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.Nio.ByteBuffer? byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			if (id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ == IntPtr.Zero)
				id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (byteBuffer);
			__args [1] = new JValue (options);
			// The buffer is passed through as a Java object reference.
			return global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterApi> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_runtimeVersion;
#pragma warning disable 0169
		static Delegate GetRuntimeVersionHandler ()
		{
			if (cb_runtimeVersion == null)
				cb_runtimeVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RuntimeVersion);
			return cb_runtimeVersion;
		}

		static IntPtr n_RuntimeVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, whose local reference becomes
			// the callback's return value.
			return JNIEnv.NewString (__this.RuntimeVersion ());
		}
#pragma warning restore 0169

		IntPtr id_runtimeVersion;
		public unsafe string RuntimeVersion ()
		{
			if (id_runtimeVersion == IntPtr.Zero)
				id_runtimeVersion = JNIEnv.GetMethodID (class_ref, "runtimeVersion", "()Ljava/lang/String;");
			// The returned Java string reference is converted to a managed string, and
			// TransferLocalRef releases that reference afterward.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_runtimeVersion), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_schemaVersion;
#pragma warning disable 0169
		static Delegate GetSchemaVersionHandler ()
		{
			if (cb_schemaVersion == null)
				cb_schemaVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SchemaVersion);
			return cb_schemaVersion;
		}

		static IntPtr n_SchemaVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshalling as n_RuntimeVersion, but for the schema version string.
			return JNIEnv.NewString (__this.SchemaVersion ());
		}
#pragma warning restore 0169

		IntPtr id_schemaVersion;
		public unsafe string SchemaVersion ()
		{
			if (id_schemaVersion == IntPtr.Zero)
				id_schemaVersion = JNIEnv.GetMethodID (class_ref, "schemaVersion", "()Ljava/lang/String;");
			// Same pattern as RuntimeVersion with the schemaVersion method ID; the call takes no
			// arguments, so no JValue array is built.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_schemaVersion), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
