/*
 * Wraps a Java tensor object so managed code can call it through the tensor interface, and
 * supplies the callbacks Java uses to call a managed implementation. Construction first checks
 * that the handle is an instance of the Java tensor type, then keeps a global reference to the
 * object's concrete class in class_ref. Each outgoing call looks up its Java method ID on
 * class_ref once and caches it in a per-instance field. It then invokes the method through JNIEnv
 * and converts the returned value or local reference into a managed value. Each incoming path
 * pairs a static handler getter, which builds and caches a delegate once, with an n_ method that
 * finds the managed peer and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Org.Tensorflow.Lite
{
    [global::Android.Runtime.Register("org/tensorflow/lite/Tensor", DoNotGenerateAcw = true)]
    internal class ITensorInvoker : global::Java.Lang.Object, global::Org.Tensorflow.Lite.ITensor
    {

        /// <summary>
        /// Member table for the Java tensor type. Its class handle, exposed through java_class_ref
        /// below, is used for the instance check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/tensorflow/lite/Tensor", typeof(ITensorInvoker));

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Returns the concrete class of the wrapped Java object, found by GetObjectClass in the
        /// constructor, rather than the fixed type held in _members.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference owned by this instance. It is created in the constructor, deleted in
        /// Dispose, and set back to zero after disposal.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the object typed as the tensor interface.
        /// Ownership of the handle follows the transfer argument.
        /// </summary>
        public static new global::Org.Tensorflow.Lite.ITensor? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before any peer setup. A handle of the wrong type
        /// throws InvalidCastException naming the object's actual class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // JNI IsInstanceOf also accepts subclasses and implementers of the tensor type, not
            // only exact matches.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.tensorflow.lite.Tensor"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference before base disposal and then zeroes it. A second Dispose
        /// call therefore finds zero and does not delete the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ITensorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference that lives as long as this wrapper, and
            // the local reference is released at once so the local reference table does not fill
            // up.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Shared by all instances and kept once built. It is obtained through the handler getter
        /// named in the interface's Register connector.
        /// </summary>
        static Delegate? cb_asReadOnlyBuffer;
        /// <summary>
        /// Wraps n_AsReadOnlyBuffer with JNINativeWrapper.CreateDelegate on the first call and
        /// returns the same delegate afterwards. The other handler getters below follow the same
        /// pattern.
        /// </summary>
        static Delegate GetAsReadOnlyBufferHandler()
        {
            if (cb_asReadOnlyBuffer == null)
                cb_asReadOnlyBuffer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AsReadOnlyBuffer);
            return cb_asReadOnlyBuffer;
        }

        /// <summary>
        /// Java-to-managed path for asReadOnlyBuffer. DoNotTransfer leaves the incoming reference
        /// owned by the JNI frame, and ToLocalJniHandle hands a new local reference back to Java as
        /// the return value.
        /// </summary>
        static IntPtr n_AsReadOnlyBuffer(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AsReadOnlyBuffer());
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached method ID, where zero means not yet looked up. The cache is per instance, so each
        /// new wrapper does one GetMethodID on its first call.
        /// </summary>
        IntPtr id_asReadOnlyBuffer;
        public global::Java.Nio.ByteBuffer? AsReadOnlyBuffer()
        {
            // The name and JNI signature must match the Java declaration exactly; otherwise
            // GetMethodID fails instead of returning an ID.
            if (id_asReadOnlyBuffer == IntPtr.Zero)
                id_asReadOnlyBuffer = JNIEnv.GetMethodID(class_ref, "asReadOnlyBuffer", "()Ljava/nio/ByteBuffer;");
            // CallObjectMethod returns a local reference. TransferLocalRef lets the managed
            // wrapper take it over and release it, so repeated calls do not build up local
            // references.
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_asReadOnlyBuffer), JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        static Delegate? cb_dataType;
        static Delegate GetDataTypeHandler()
        {
            if (cb_dataType == null)
                cb_dataType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_DataType);
            return cb_dataType;
        }

        static IntPtr n_DataType(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.DataType());
        }

#pragma warning disable 0169
        IntPtr id_dataType;
        public unsafe global::Org.Tensorflow.Lite.DataType? DataType()
        {
            if (id_dataType == IntPtr.Zero)
                id_dataType = JNIEnv.GetMethodID(class_ref, "dataType", "()Lorg/tensorflow/lite/DataType;");
            // Same lookup-and-call pattern as AsReadOnlyBuffer; here the returned Java object is
            // wrapped as DataType.
            return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_dataType), JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        static Delegate? cb_index;
        static Delegate GetIndexHandler()
        {
            if (cb_index == null)
                cb_index = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_Index);
            return cb_index;
        }

        /// <summary>
        /// Primitive results need no handle conversion: the int from the managed Index goes back to
        /// Java unchanged.
        /// </summary>
        static int n_Index(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Index();
        }

#pragma warning disable 0169
        IntPtr id_index;
        public int Index()
        {
            if (id_index == IntPtr.Zero)
                id_index = JNIEnv.GetMethodID(class_ref, "index", "()I");
            // CallIntMethod returns a Java int directly, so no reference is created or released.
            // NumBytes, NumDimensions and NumElements below work the same way.
            return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_index);
        }
#pragma warning restore 0169

        static Delegate? cb_name;
        static Delegate GetNameHandler()
        {
            if (cb_name == null)
                cb_name = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Name);
            return cb_name;
        }

        static IntPtr n_Name(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString builds a Java string from the managed result and returns its handle to
            // Java.
            return JNIEnv.NewString(__this.Name());
        }

#pragma warning disable 0169
        IntPtr id_name;
        public unsafe global::System.String? Name()
        {
            if (id_name == IntPtr.Zero)
                id_name = JNIEnv.GetMethodID(class_ref, "name", "()Ljava/lang/String;");
            // GetString copies the Java string into a managed string, and TransferLocalRef makes
            // it free the local reference.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_name), JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        static Delegate? cb_numBytes;
        static Delegate GetNumBytesHandler()
        {
            if (cb_numBytes == null)
                cb_numBytes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_NumBytes);
            return cb_numBytes;
        }

        static int n_NumBytes(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NumBytes();
        }

#pragma warning disable 0169
        IntPtr id_numBytes;
        public int NumBytes()
        {
            if (id_numBytes == IntPtr.Zero)
                id_numBytes = JNIEnv.GetMethodID(class_ref, "numBytes", "()I");
            return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_numBytes);
        }
#pragma warning restore 0169

        static Delegate? cb_numDimensions;
        static Delegate GetNumDimensionsHandler()
        {
            if (cb_numDimensions == null)
                cb_numDimensions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_NumDimensions);
            return cb_numDimensions;
        }

        static int n_NumDimensions(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NumDimensions();
        }

#pragma warning disable 0169
        IntPtr id_numDimensions;
        public int NumDimensions()
        {
            if (id_numDimensions == IntPtr.Zero)
                id_numDimensions = JNIEnv.GetMethodID(class_ref, "numDimensions", "()I");
            return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_numDimensions);
        }
#pragma warning restore 0169

        static Delegate? cb_numElements;
        static Delegate GetNumElementsHandler()
        {
            if (cb_numElements == null)
                cb_numElements = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_NumElements);
            return cb_numElements;
        }

        static int n_NumElements(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NumElements();
        }

#pragma warning disable 0169
        IntPtr id_numElements;
        public int NumElements()
        {
            if (id_numElements == IntPtr.Zero)
                id_numElements = JNIEnv.GetMethodID(class_ref, "numElements", "()I");
            return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_numElements);
        }
#pragma warning restore 0169

        static Delegate? cb_quantizationParams;
        static Delegate GetQuantizationParamsHandler()
        {
            if (cb_quantizationParams == null)
                cb_quantizationParams = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_QuantizationParams);
            return cb_quantizationParams;
        }

        static IntPtr n_QuantizationParams(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.QuantizationParams());
        }

#pragma warning disable 0169
        IntPtr id_quantizationParams;
        public unsafe global::Org.Tensorflow.Lite.TensorQuantizationParams? QuantizationParams()
        {
            if (id_quantizationParams == IntPtr.Zero)
                id_quantizationParams = JNIEnv.GetMethodID(class_ref, "quantizationParams", "()Lorg/tensorflow/lite/Tensor$QuantizationParams;");
            // Wraps the returned nested QuantizationParams object as TensorQuantizationParams and
            // takes over its local reference.
            return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.TensorQuantizationParams>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_quantizationParams), JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        static Delegate? cb_shape;
        static Delegate GetShapeHandler()
        {
            if (cb_shape == null)
                cb_shape = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Shape);
            return cb_shape;
        }

        static IntPtr n_Shape(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray copies the managed int[] into a new Java int array and returns that array's
            // handle.
            return JNIEnv.NewArray(__this.Shape());
        }

#pragma warning disable 0169
        IntPtr id_shape;
        public unsafe int[] Shape()
        {
            if (id_shape == IntPtr.Zero)
                id_shape = JNIEnv.GetMethodID(class_ref, "shape", "()[I");
            // GetArray copies the Java array into a managed array with element type int. For
            // example, a Java int[] holding 1, 4, 4, 3 becomes a managed int[4] holding the same
            // values.
            return (int[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_shape), JniHandleOwnership.TransferLocalRef, typeof (int));
        }
#pragma warning restore 0169

        static Delegate? cb_shapeSignature;
        static Delegate GetShapeSignatureHandler()
        {
            if (cb_shapeSignature == null)
                cb_shapeSignature = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ShapeSignature);
            return cb_shapeSignature;
        }

        static IntPtr n_ShapeSignature(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Tensorflow.Lite.ITensor __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.ITensor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same conversion as n_Shape, applied to the shape signature.
            return JNIEnv.NewArray(__this.ShapeSignature());
        }

#pragma warning disable 0169
        IntPtr id_shapeSignature;
        public unsafe int[]? ShapeSignature()
        {
            if (id_shapeSignature == IntPtr.Zero)
                id_shapeSignature = JNIEnv.GetMethodID(class_ref, "shapeSignature", "()[I");
            // Same conversion as Shape, but the result is declared nullable.
            return (int[]?) JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_shapeSignature), JniHandleOwnership.TransferLocalRef, typeof (int));
        }
#pragma warning restore 0169

    }
}
