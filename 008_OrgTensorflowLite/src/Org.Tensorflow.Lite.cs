using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>An internal API that provides a way to create interpreters and run inferences. An interpreter instance encapsulates a model, an execution engine, and a set of model related APIs including model loading, run-time options, and execution. It also includes an interface for compatibility operations for the models.</para>
	/// <para /></summary>
	/// <docs>
	/// <para>An internal API that provides a way to create interpreters and run inferences. An interpreter instance encapsulates a model, an execution engine, and a set of model related APIs including model loading, run-time options, and execution. It also includes an interface for compatibility operations for the models.</para>
	/// </docs>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']"
	[Register ("org/tensorflow/lite/InterpreterFactoryApi", DoNotGenerateAcw=true)]
	internal interface IInterpreterFactoryApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Creates an InterpreterApi instance given a model file and options for the interpreter.  NOTE: The client is responsible for calling InterpreterApi#close() to release the resources allocated for the Interpreter apart from those allocated by the factory. The factory must keep track of the other resources itself. This is because the factory might cache and reuse resources and Interpreter instances.</para>
		/// </summary>
		/// <param name="modelFile">A standard {@link File} that points to a TensorFlow Lite model file (generated with TOCO).</param>
		/// <param name="options">A set of options (see InterpreterApi$Options for details).</param>
		/// <returns>A new InterpreterApi instance.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='org.tensorflow.lite.InterpreterApi.Options']]"
		[Register ("create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, litert_api")]
		Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.IO.File? modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions? options);
		/// <summary>
		/// <para>Creates an InterpreterApi instance using a memory-mapped model and options.  NOTE: The client is responsible for calling InterpreterApi#close() to release the resources allocated for the Interpreter apart from those allocated by the factory. The factory must keep track of the other resources itself. This is because the factory might cache and reuse resources and Interpreter instances.</para>
		/// </summary>
		/// <param name="byteBuffer">The Tensorflow Lite model file</param>
		/// <param name="options">A set of options (see InterpreterApi$Options for details).</param>
		/// <returns>A new InterpreterApi instance.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='org.tensorflow.lite.InterpreterApi.Options']]"
		[Register ("create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_Handler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, litert_api")]
		Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.Nio.ByteBuffer? byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions? options);
		/// <summary>
		/// <para>Create an NnApiDelegate instance with the given options.</para>
		/// </summary>
		/// <param name="options">a set of {@link org.tensorflow.lite.nnapi.NnApiDelegate.Options}</param>
		/// <returns>an instance of {@link org.tensorflow.lite.nnapi.NnApiDelegate.PrivateInterface}</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']/method[@name='createNnApiDelegateImpl' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.nnapi.NnApiDelegate.Options']]"
		[Register ("createNnApiDelegateImpl", "(Lorg/tensorflow/lite/nnapi/NnApiDelegate$Options;)Lorg/tensorflow/lite/nnapi/NnApiDelegate$PrivateInterface;", "GetCreateNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_Handler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, litert_api")]
		Org.Tensorflow.Lite.Nnapi.NnApiDelegate.IPrivateInterface? CreateNnApiDelegateImpl (Org.Tensorflow.Lite.Nnapi.NnApiDelegate.Options? options);
		/// <summary>
		/// <para>Returns the version of the underlying TensorFlowLite model runtime.</para>
		/// </summary>
		/// <returns>A string that uniquely identifies the version of the model runtime.</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']/method[@name='runtimeVersion' and count(parameter)=0]"
		[Register ("runtimeVersion", "()Ljava/lang/String;", "GetRuntimeVersionHandler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, litert_api")]
		string? RuntimeVersion ();
		/// <summary>
		/// <para>Returns the version of the schema used by underlying TensorFlowLite model runtime. </para>
		/// </summary>
		/// <returns>A string that uniquely identifies the schema version (also known as the model format version).</returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterFactoryApi']/method[@name='schemaVersion' and count(parameter)=0]"
		[Register ("schemaVersion", "()Ljava/lang/String;", "GetSchemaVersionHandler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, litert_api")]
		string? SchemaVersion ();
	}

	/// <summary>
	/// Wraps a Java object known only through the interface. DoNotGenerateAcw means no Java-side
	/// class is emitted for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterFactoryApi", DoNotGenerateAcw=true)]
	internal class IInterpreterFactoryApiInvoker : global::Java.Lang.Object, global::Org.Tensorflow.Lite.IInterpreterFactoryApi {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Method IDs
		/// are looked up against it and ThresholdClass reports it; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The class is looked up by the interface name; instance method IDs use class_ref instead,
		/// because they are resolved against the object's actual class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/InterpreterFactoryApi", typeof (IInterpreterFactoryApiInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike the class bindings, which report the bound class, the invoker reports the
			// wrapped object's runtime class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing peer for the handle when one is registered, otherwise a new
		/// wrapper. The transfer mode decides whether the caller's reference is consumed.
		/// </summary>
		public static new IInterpreterFactoryApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterpreterFactoryApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with InvalidCastException before the wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any implementing class, so every implementer of the interface
			// passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'org.tensorflow.lite.InterpreterFactoryApi'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference taken in the constructor is owned here and must be released
			// exactly once. Zeroing it afterwards makes a second Dispose a no-op instead of
			// deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterpreterFactoryApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references die when the current native frame returns, so the runtime class is
			// promoted to a global reference before the local one is deleted. The method IDs
			// cached below are resolved against this class on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local reference at once keeps the per-frame local reference table from
			// filling when many wrappers are created inside one native call.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static slot per Java method. Handler names in the Register attributes must match
		/// these getter names exactly, or Java cannot find the callback.
		/// </summary>
		static Delegate? cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler ()
		{
			// The delegate is built once and held in a static field, which keeps it reachable for
			// as long as native code may call through it. A collected delegate would leave Java
			// calling through a dangling pointer.
			if (cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ == null)
				cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_);
			return cb_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
		}

		static IntPtr n_Create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelFile, IntPtr native_options)
		{
			// References passed into a callback belong to the calling Java frame, so DoNotTransfer
			// wraps them without taking ownership. Java invokes instance methods on a non-null
			// receiver, so __this is not null-checked.
			global::Org.Tensorflow.Lite.IInterpreterFactoryApi __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? modelFile = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_modelFile, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.InterpreterApiOptions? options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.IInterpreterApi? __ret = __this.Create (modelFile, options);
			// Java expects a local reference back; a null result becomes a zero handle, which Java
			// sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_;
		public unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.IO.File? modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			// Method IDs are looked up on first use and cached per instance, with zero meaning not
			// yet resolved. They stay valid only while class_ref is held.
			if (id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ == IntPtr.Zero)
				id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;");
			// Stack storage is enough because JNI reads the arguments only during the call. A null
			// managed argument is passed as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((modelFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
			__args [1] = new JValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_create_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm, JniHandleOwnership.TransferLocalRef);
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
			global::Org.Tensorflow.Lite.IInterpreterFactoryApi __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? byteBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_byteBuffer, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.InterpreterApiOptions? options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.IInterpreterApi? __ret = __this.Create (byteBuffer, options);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_;
		/// <summary>
		/// Same caching and ownership rules as the File overload. Each overload keeps its own
		/// method ID because the JNI signatures differ.
		/// </summary>
		public unsafe global::Org.Tensorflow.Lite.IInterpreterApi? Create (global::Java.Nio.ByteBuffer? byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions? options)
		{
			if (id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ == IntPtr.Zero)
				id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
			__args [1] = new JValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_create_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterApi> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_;
#pragma warning disable 0169
		static Delegate GetCreateNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_Handler ()
		{
			if (cb_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_ == null)
				cb_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_);
			return cb_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_;
		}

		static IntPtr n_CreateNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Org.Tensorflow.Lite.IInterpreterFactoryApi __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.Options? options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.IPrivateInterface? __ret = __this.CreateNnApiDelegateImpl (options);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_;
		/// <summary>
		/// Same rules as the create overloads: the ID is resolved once, null options become a zero
		/// handle, and the returned local reference is owned by the result wrapper.
		/// </summary>
		public unsafe global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.IPrivateInterface? CreateNnApiDelegateImpl (global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.Options? options)
		{
			if (id_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_ == IntPtr.Zero)
				id_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_ = JNIEnv.GetMethodID (class_ref, "createNnApiDelegateImpl", "(Lorg/tensorflow/lite/nnapi/NnApiDelegate$Options;)Lorg/tensorflow/lite/nnapi/NnApiDelegate$PrivateInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_createNnApiDelegateImpl_Lorg_tensorflow_lite_nnapi_NnApiDelegate_Options_, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Nnapi.NnApiDelegate.IPrivateInterface> (__rm, JniHandleOwnership.TransferLocalRef);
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
			global::Org.Tensorflow.Lite.IInterpreterFactoryApi __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a new local reference that Java frees when the call returns; a
			// null managed string maps to a null Java string.
			return JNIEnv.NewString (__this.RuntimeVersion ());
		}
#pragma warning restore 0169

		IntPtr id_runtimeVersion;
		public unsafe string? RuntimeVersion ()
		{
			if (id_runtimeVersion == IntPtr.Zero)
				id_runtimeVersion = JNIEnv.GetMethodID (class_ref, "runtimeVersion", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString delete the local reference after copying the
			// characters; a null Java string yields null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_runtimeVersion), JniHandleOwnership.TransferLocalRef);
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
			global::Org.Tensorflow.Lite.IInterpreterFactoryApi __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IInterpreterFactoryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SchemaVersion ());
		}
#pragma warning restore 0169

		IntPtr id_schemaVersion;
		/// <summary>
		/// Same rules as RuntimeVersion, with a separate cached method ID.
		/// </summary>
		public unsafe string? SchemaVersion ()
		{
			if (id_schemaVersion == IntPtr.Zero)
				id_schemaVersion = JNIEnv.GetMethodID (class_ref, "schemaVersion", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_schemaVersion), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// <para>A class that represents the QuantizationParams of a Tensor: a scale and a zero point. </para>
	/// <para /></summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Tensor.QuantizationParams']"
	[global::Android.Runtime.Register ("org/tensorflow/lite/Tensor$QuantizationParams", DoNotGenerateAcw=true)]
	public class TensorQuantizationParams : global::Java.Lang.Object {
		/// <summary>
		/// Wraps Tensor$QuantizationParams. Neither value is cached on the managed side, so every
		/// read of Scale or ZeroPoint crosses into Java.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TensorQuantizationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Tensor.QuantizationParams']/constructor[@name='Tensor.QuantizationParams' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(FI)V", "")]
		public unsafe TensorQuantizationParams (float scale, int zeroPoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the InterpreterFactory constructor: an already attached handle means
			// the Java object exists and none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument types must match the "(FI)V" signature, a 32-bit float scale and a
				// 32-bit int zero point. Under TensorFlow Lite's affine scheme, real = scale × (q
				// − zeroPoint); with scale 0.5 and zeroPoint 128, q = 130 gives 1.0.
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue (zeroPoint);
				var __r = _members.InstanceMethods.StartCreateInstance ("(FI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument block is passed again because the constructor signature needs
				// the same values when construction is completed.
				_members.InstanceMethods.FinishCreateInstance ("(FI)V", this, __args);
			} finally {
			}
		}

		static Delegate? cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScale);
			return cb_getScale;
		}

		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Tensorflow.Lite.TensorQuantizationParams __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.TensorQuantizationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Scale is read virtually, so Java receives a managed override's value rather than the
			// bound one.
			return __this.Scale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Tensor.QuantizationParams']/method[@name='getScale' and count(parameter)=0]"
		public virtual unsafe float Scale {
			// Registering the getter lets Java's getScale reach a managed override through
			// GetGetScaleHandler.
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				// A Java float comes back as a managed float with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getZeroPoint;
#pragma warning disable 0169
		static Delegate GetGetZeroPointHandler ()
		{
			if (cb_getZeroPoint == null)
				cb_getZeroPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetZeroPoint);
			return cb_getZeroPoint;
		}

		static int n_GetZeroPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Tensorflow.Lite.TensorQuantizationParams __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.TensorQuantizationParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZeroPoint;
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Tensor.QuantizationParams']/method[@name='getZeroPoint' and count(parameter)=0]"
		public virtual unsafe int ZeroPoint {
			// Registered like Scale, so Java's getZeroPoint reaches a managed override through
			// GetGetZeroPointHandler.
			[Register ("getZeroPoint", "()I", "GetGetZeroPointHandler")]
			get {
				const string __id = "getZeroPoint.()I";
				// A Java int is returned by value; nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/Tensor$QuantizationParams", typeof (TensorQuantizationParams));
	}
}
