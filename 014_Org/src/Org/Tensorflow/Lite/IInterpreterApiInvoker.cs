/*
 * Lets managed code call a Java object that implements org.tensorflow.lite.InterpreterApi through
 * JNI, and lets Java call back into a managed IInterpreterApi implementation. The constructor
 * checks that the handle's object implements the interface, then keeps a global reference to that
 * object's runtime class. Each outgoing member looks up its Java method ID against that class on
 * first use and caches it per instance. It then packs arguments into a stack-allocated JValue
 * array, makes the call, converts the result and frees any temporary local references. Each
 * incoming n_ method resolves the managed peer from the JNI handle without taking ownership,
 * converts the arguments and forwards to the interface member. The delegate for each n_ method is
 * built once by its Get...Handler method and cached in a static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using System.Text;

namespace Org.Tensorflow.Lite
{
    using JavaObject = Java.Lang.Object;
    using JavaString = Java.Lang.String;

    /// <summary>
    /// Register binds this class to the Java interface name, and DoNotGenerateAcw means no Java
    /// callable wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.Register("org/tensorflow/lite/InterpreterApi", DoNotGenerateAcw = true)]
    internal class IInterpreterApiInvoker : global::Java.Lang.Object, IInterpreterApi
    {
        /// <summary>
        /// Shared by every instance. It holds the peer type information for the Java interface, and
        /// java_class_ref and ThresholdType read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/tensorflow/lite/InterpreterApi", typeof(IInterpreterApiInvoker));

        /// <summary>
        /// The interface's own class reference. It is used only by Validate for the instance-of
        /// check, unlike class_ref, which is the concrete class of each wrapped object.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Returns the per-instance concrete runtime class rather than the interface class, so
            // it stays valid only while class_ref is held.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference created in the constructor and released in Dispose. Every method ID
        /// below is looked up against this concrete class, so the IDs resolve to the wrapped
        /// object's actual implementation.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns a managed wrapper for the handle. The transfer value tells whether the caller's
        /// reference is handed over to the wrapper or left with the caller.
        /// </summary>
        public static IInterpreterApi GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IInterpreterApi>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before any wrapper state exists. A handle whose
        /// object does not implement the interface fails here with an InvalidCastException that
        /// names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'org.tensorflow.lite.InterpreterApi'.");
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before base disposal. Resetting it to zero makes a
        /// repeated Dispose skip the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is valid only in the current native
        /// frame. It is promoted to a global reference so it lasts across later calls, then the
        /// local one is deleted so it does not pile up.
        /// </summary>
        public IInterpreterApiInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Stays null until the handler is first requested. After that, the same delegate is
        /// returned to every caller, so only one wrapper is ever created.
        /// </summary>
        static Delegate cb_getInputTensorCount;
        static Delegate GetGetInputTensorCountHandler()
        {
            if (cb_getInputTensorCount == null)
                cb_getInputTensorCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetInputTensorCount));
            return cb_getInputTensorCount;
        }

        /// <summary>
        /// Java-to-managed entry point. DoNotTransfer is used because the this-reference belongs to
        /// the Java caller and must not be released by the wrapper.
        /// </summary>
        static int n_GetInputTensorCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.InputTensorCount;
        }

        public int InputTensorCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getInputTensorCount' and count(parameter)=0]"
            get
            {
                if (id_getInputTensorCount == IntPtr.Zero)
                    id_getInputTensorCount = JNIEnv.GetMethodID(class_ref, "getInputTensorCount", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getInputTensorCount);
            }
        }
        /// <summary>
        /// A per-instance cache of the Java method ID, filled on the first access to
        /// InputTensorCount.
        /// </summary>
        IntPtr id_getInputTensorCount;

        static Delegate cb_getLastNativeInferenceDurationNanoseconds;
        static Delegate GetGetLastNativeInferenceDurationNanosecondsHandler()
        {
            if (cb_getLastNativeInferenceDurationNanoseconds == null)
                cb_getLastNativeInferenceDurationNanoseconds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastNativeInferenceDurationNanoseconds));
            return cb_getLastNativeInferenceDurationNanoseconds;
        }

        /// <summary>
        /// The managed getter returns a boxed Long. ToLocalJniHandle hands Java a new local
        /// reference to it, because a JNI entry point can return only a handle.
        /// </summary>
        static IntPtr n_GetLastNativeInferenceDurationNanoseconds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.LastNativeInferenceDurationNanoseconds);
        }

        public Long LastNativeInferenceDurationNanoseconds
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getLastNativeInferenceDurationNanoseconds' and count(parameter)=0]"
            get
            {
                if (id_getLastNativeInferenceDurationNanoseconds == IntPtr.Zero)
                    id_getLastNativeInferenceDurationNanoseconds = JNIEnv.GetMethodID(class_ref, "getLastNativeInferenceDurationNanoseconds", "()Ljava/lang/Long;");
                // The Java method returns a java.lang.Long object, not a primitive.
                // TransferLocalRef gives the local reference from CallObjectMethod to the new
                // wrapper, so nothing is left to delete here.
                return GetObject<Long>(JNIEnv.CallObjectMethod(Handle, id_getLastNativeInferenceDurationNanoseconds), JniHandleOwnership.TransferLocalRef);
            }
        }
        IntPtr id_getLastNativeInferenceDurationNanoseconds;

        static Delegate cb_getOutputTensorCount;
        static Delegate GetGetOutputTensorCountHandler()
        {
            if (cb_getOutputTensorCount == null)
                cb_getOutputTensorCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetOutputTensorCount));
            return cb_getOutputTensorCount;
        }

        /// <summary>
        /// Same pattern as n_GetInputTensorCount: the peer is resolved without taking ownership,
        /// and the int result is returned directly.
        /// </summary>
        static int n_GetOutputTensorCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OutputTensorCount;
        }

        public int OutputTensorCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getOutputTensorCount' and count(parameter)=0]"
            get
            {
                // Looked up lazily with signature ()I. The ID is cached in id_getOutputTensorCount
                // for later calls on this instance.
                if (id_getOutputTensorCount == IntPtr.Zero)
                    id_getOutputTensorCount = JNIEnv.GetMethodID(class_ref, "getOutputTensorCount", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getOutputTensorCount);
            }
        }
        IntPtr id_getOutputTensorCount;

        static Delegate cb_allocateTensors;
        static Delegate GetAllocateTensorsHandler()
        {
            if (cb_allocateTensors == null)
                cb_allocateTensors = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_AllocateTensors));
            return cb_allocateTensors;
        }

        /// <summary>
        /// Java-to-managed entry point for allocateTensors. No arguments or result need converting.
        /// </summary>
        static void n_AllocateTensors(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AllocateTensors();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='allocateTensors' and count(parameter)=0]"
        public void AllocateTensors()
        {
            // The ()V signature means no arguments and no result, so CallVoidMethod needs no
            // argument array.
            if (id_allocateTensors == IntPtr.Zero)
                id_allocateTensors = JNIEnv.GetMethodID(class_ref, "allocateTensors", "()V");
            JNIEnv.CallVoidMethod(Handle, id_allocateTensors);
        }
        IntPtr id_allocateTensors;

        static Delegate cb_close;
        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Close));
            return cb_close;
        }

        /// <summary>
        /// Java-to-managed entry point that forwards close to the managed implementation.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='close' and count(parameter)=0]"
        public void Close()
        {
            // Calls close on the wrapped Java object. This is separate from Dispose, which only
            // releases this wrapper's JNI references.
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
            JNIEnv.CallVoidMethod(Handle, id_close);
        }
        IntPtr id_close;

        static Delegate cb_getInputIndex_Ljava_lang_String_;
        static Delegate GetGetInputIndex_Ljava_lang_String_Handler()
        {
            if (cb_getInputIndex_Ljava_lang_String_ == null)
                cb_getInputIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetInputIndex_Ljava_lang_String_));
            return cb_getInputIndex_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString copies the Java string into a managed string without taking the caller's
        /// reference, so the Java caller still owns native_opName.
        /// </summary>
        static int n_GetInputIndex_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_opName)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var opName = JNIEnv.GetString(native_opName, JniHandleOwnership.DoNotTransfer);
            return __this.GetInputIndex(opName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getInputIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe int GetInputIndex(string opName)
        {
            if (id_getInputIndex_Ljava_lang_String_ == IntPtr.Zero)
                id_getInputIndex_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getInputIndex", "(Ljava/lang/String;)I");
            // NewString creates a Java string as a local reference. The reference must stay alive
            // during the call and is deleted right after, so repeated calls within one native
            // frame do not fill the local reference table.
            IntPtr native_opName = JNIEnv.NewString(opName);
            // A single stack-allocated argument slot is enough, because JNI reads the arguments
            // only for the length of the call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_opName);
            int __ret = JNIEnv.CallIntMethod(Handle, id_getInputIndex_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_opName);
            return __ret;
        }
        IntPtr id_getInputIndex_Ljava_lang_String_;

        static Delegate cb_getInputTensor_I;
        static Delegate GetGetInputTensor_IHandler()
        {
            if (cb_getInputTensor_I == null)
                cb_getInputTensor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetInputTensor_I));
            return cb_getInputTensor_I;
        }

        /// <summary>
        /// Returns a new local reference to the managed tensor's Java object, which the Java caller
        /// then owns.
        /// </summary>
        static IntPtr n_GetInputTensor_I(IntPtr jnienv, IntPtr native__this, int inputIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetInputTensor(inputIndex));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getInputTensor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe ITensor GetInputTensor(int inputIndex)
        {
            if (id_getInputTensor_I == IntPtr.Zero)
                id_getInputTensor_I = JNIEnv.GetMethodID(class_ref, "getInputTensor", "(I)Lorg/tensorflow/lite/Tensor;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(inputIndex);
            // The Tensor returned by Java is wrapped as ITensor, and TransferLocalRef passes the
            // wrapper ownership of the returned local reference.
            return GetObject<ITensor>(JNIEnv.CallObjectMethod(Handle, id_getInputTensor_I, __args), JniHandleOwnership.TransferLocalRef);
        }
        IntPtr id_getInputTensor_I;

        static Delegate cb_getOutputIndex_Ljava_lang_String_;
        static Delegate GetGetOutputIndex_Ljava_lang_String_Handler()
        {
            if (cb_getOutputIndex_Ljava_lang_String_ == null)
                cb_getOutputIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetOutputIndex_Ljava_lang_String_));
            return cb_getOutputIndex_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors n_GetInputIndex_Ljava_lang_String_, but for output names.
        /// </summary>
        static int n_GetOutputIndex_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_opName)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var opName = JNIEnv.GetString(native_opName, JniHandleOwnership.DoNotTransfer);
            return __this.GetOutputIndex(opName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getOutputIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe int GetOutputIndex(string opName)
        {
            if (id_getOutputIndex_Ljava_lang_String_ == IntPtr.Zero)
                id_getOutputIndex_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getOutputIndex", "(Ljava/lang/String;)I");
            // The temporary Java string is freed after CallIntMethod returns, and the int result
            // is kept in __ret until then.
            IntPtr native_opName = JNIEnv.NewString(opName);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_opName);
            int __ret = JNIEnv.CallIntMethod(Handle, id_getOutputIndex_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_opName);
            return __ret;
        }
        IntPtr id_getOutputIndex_Ljava_lang_String_;

        static Delegate cb_getOutputTensor_I;
        static Delegate GetGetOutputTensor_IHandler()
        {
            if (cb_getOutputTensor_I == null)
                cb_getOutputTensor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetOutputTensor_I));
            return cb_getOutputTensor_I;
        }

        /// <summary>
        /// Mirrors n_GetInputTensor_I, using the output index.
        /// </summary>
        static IntPtr n_GetOutputTensor_I(IntPtr jnienv, IntPtr native__this, int outputIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetOutputTensor(outputIndex));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='getOutputTensor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe ITensor GetOutputTensor(int outputIndex)
        {
            if (id_getOutputTensor_I == IntPtr.Zero)
                id_getOutputTensor_I = JNIEnv.GetMethodID(class_ref, "getOutputTensor", "(I)Lorg/tensorflow/lite/Tensor;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(outputIndex);
            // The index is passed as a JNI int, and the returned Tensor reference is handed to the
            // ITensor wrapper.
            return GetObject<ITensor>(JNIEnv.CallObjectMethod(Handle, id_getOutputTensor_I, __args), JniHandleOwnership.TransferLocalRef);
        }
        IntPtr id_getOutputTensor_I;

        static Delegate cb_resizeInput_IarrayI;
        static Delegate GetResizeInput_IarrayIHandler()
        {
            if (cb_resizeInput_IarrayI == null)
                cb_resizeInput_IarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_ResizeInput_IarrayI));
            return cb_resizeInput_IarrayI;
        }

        /// <summary>
        /// The Java int[] is copied into a managed array. After the managed call, the array is
        /// copied back, so any element the implementation changed is visible to the Java caller. A
        /// null array skips the copy-back.
        /// </summary>
        static void n_ResizeInput_IarrayI(IntPtr jnienv, IntPtr native__this, int idx, IntPtr native_dims)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dims = (int[])JNIEnv.GetArray(native_dims, JniHandleOwnership.DoNotTransfer, typeof(int));
            __this.ResizeInput(idx, dims);
            if (dims != null)
                JNIEnv.CopyArray(dims, native_dims);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='resizeInput' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
        public unsafe void ResizeInput(int idx, int[] dims)
        {
            if (id_resizeInput_IarrayI == IntPtr.Zero)
                id_resizeInput_IarrayI = JNIEnv.GetMethodID(class_ref, "resizeInput", "(I[I)V");
            // NewArray copies the managed ints into a new Java int[]. For dims {1, 4}, Java
            // receives a 2-element array holding 1 and 4, and whatever values it leaves there are
            // copied back into dims when the call returns.
            IntPtr native_dims = JNIEnv.NewArray(dims);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(idx);
            __args[1] = new JValue(native_dims);
            JNIEnv.CallVoidMethod(Handle, id_resizeInput_IarrayI, __args);
            if (dims != null)
            {
                // The copy-back must come before DeleteLocalRef, because the Java array cannot be
                // read once its reference is deleted.
                JNIEnv.CopyArray(native_dims, dims);
                JNIEnv.DeleteLocalRef(native_dims);
            }
        }
        IntPtr id_resizeInput_IarrayI;

        static Delegate cb_resizeInput_IarrayIZ;
        static Delegate GetResizeInput_IarrayIZHandler()
        {
            if (cb_resizeInput_IarrayIZ == null)
                cb_resizeInput_IarrayIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILZ_V(n_ResizeInput_IarrayIZ));
            return cb_resizeInput_IarrayIZ;
        }

        /// <summary>
        /// Same as n_ResizeInput_IarrayI with an extra strict flag. The JNI boolean arrives already
        /// converted to bool and is forwarded unchanged.
        /// </summary>
        static void n_ResizeInput_IarrayIZ(IntPtr jnienv, IntPtr native__this, int idx, IntPtr native_dims, bool strict)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dims = (int[])JNIEnv.GetArray(native_dims, JniHandleOwnership.DoNotTransfer, typeof(int));
            __this.ResizeInput(idx, dims, strict);
            if (dims != null)
                JNIEnv.CopyArray(dims, native_dims);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='resizeInput' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='boolean']]"
        public unsafe void ResizeInput(int idx, int[] dims, bool strict)
        {
            if (id_resizeInput_IarrayIZ == IntPtr.Zero)
                id_resizeInput_IarrayIZ = JNIEnv.GetMethodID(class_ref, "resizeInput", "(I[IZ)V");
            IntPtr native_dims = JNIEnv.NewArray(dims);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(idx);
            __args[1] = new JValue(native_dims);
            // The third slot carries strict as a JNI boolean, after the index and the array
            // reference.
            __args[2] = new JValue(strict);
            JNIEnv.CallVoidMethod(Handle, id_resizeInput_IarrayIZ, __args);
            if (dims != null)
            {
                JNIEnv.CopyArray(native_dims, dims);
                JNIEnv.DeleteLocalRef(native_dims);
            }
        }
        IntPtr id_resizeInput_IarrayIZ;

        static Delegate cb_run_Ljava_lang_Object_Ljava_lang_Object_;
        static Delegate GetRun_Ljava_lang_Object_Ljava_lang_Object_Handler()
        {
            if (cb_run_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_run_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Run_Ljava_lang_Object_Ljava_lang_Object_));
            return cb_run_Ljava_lang_Object_Ljava_lang_Object_;
        }

        /// <summary>
        /// Both arguments are wrapped as plain Java objects without taking ownership, so any Java
        /// type (arrays, buffers and so on) passes through unchanged.
        /// </summary>
        static void n_Run_Ljava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_input, IntPtr native_output)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var input = global::Java.Lang.Object.GetObject<JavaObject>(native_input, JniHandleOwnership.DoNotTransfer);
            var output = global::Java.Lang.Object.GetObject<JavaObject>(native_output, JniHandleOwnership.DoNotTransfer);
            __this.Run(input, output);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='run' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
        public unsafe void Run(JavaObject input, JavaObject output)
        {
            if (id_run_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                id_run_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "run", "(Ljava/lang/Object;Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue[2];
            // A null managed argument becomes a zero handle, which Java sees as null. Otherwise
            // the existing peer's handle is passed directly, so no new reference is created and
            // none needs deleting.
            __args[0] = new JValue(input == null ? IntPtr.Zero : ((global::Java.Lang.Object)input).Handle);
            __args[1] = new JValue(output == null ? IntPtr.Zero : ((global::Java.Lang.Object)output).Handle);
            JNIEnv.CallVoidMethod(Handle, id_run_Ljava_lang_Object_Ljava_lang_Object_, __args);
        }
        IntPtr id_run_Ljava_lang_Object_Ljava_lang_Object_;

        static Delegate cb_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_;
        static Delegate GetRunForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_Handler()
        {
            if (cb_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_ == null)
                cb_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RunForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_));
            return cb_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_;
        }

        /// <summary>
        /// The Java Object[] is read into a managed array and the Java map is exposed as a
        /// JavaDictionary keyed by Integer. After the call, inputs is copied back into the Java
        /// array when it is not null.
        /// </summary>
        static void n_RunForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_inputs, IntPtr native_outputs)
        {
            var __this = global::Java.Lang.Object.GetObject<IInterpreterApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inputs = (JavaObject[])JNIEnv.GetArray(native_inputs, JniHandleOwnership.DoNotTransfer, typeof(JavaObject));
            var outputs = JavaDictionary<Integer, JavaObject>.FromJniHandle(native_outputs, JniHandleOwnership.DoNotTransfer);
            __this.RunForMultipleInputsOutputs(inputs, outputs);
            if (inputs != null)
                JNIEnv.CopyArray(inputs, native_inputs);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/interface[@name='InterpreterApi']/method[@name='runForMultipleInputsOutputs' and count(parameter)=2 and parameter[1][@type='java.lang.Object'][@managedArray='true'] and parameter[2][@type='java.util.Map']]"
        public unsafe void RunForMultipleInputsOutputs(JavaObject[] inputs, IDictionary<Integer, JavaObject> outputs)
        {
            if (id_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_ == IntPtr.Zero)
                id_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "runForMultipleInputsOutputs", "([Ljava/lang/Object;Ljava/util/Map;)V");
            // Builds a Java Object[] from the managed inputs and a Java map handle from outputs,
            // both as local references that are released after the call.
            IntPtr native_inputs = JNIEnv.NewArray(inputs);
            IntPtr native_outputs = JavaDictionary<Integer, JavaObject>.ToLocalJniHandle(outputs);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_inputs);
            __args[1] = new JValue(native_outputs);
            JNIEnv.CallVoidMethod(Handle, id_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_, __args);
            if (inputs != null)
            {
                // Writes back any elements the Java side replaced in the input array, then frees
                // that array's local reference.
                JNIEnv.CopyArray(native_inputs, inputs);
                JNIEnv.DeleteLocalRef(native_inputs);
            }
            // The map reference is deleted whether or not inputs was null, since it is always
            // freshly created for this call.
            JNIEnv.DeleteLocalRef(native_outputs);
        }
        IntPtr id_runForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_;
    }
}
