/*
 * Declares the managed view of a Java tensor: its index, name, data type, byte and element counts,
 * dimension count, shape, shape signature, quantization parameters and a read-only byte buffer
 * over its data. With DoNotGenerateAcw set, no Java wrapper class is produced for this interface.
 * Calls reach existing Java objects through the invoker type named in each member's connector
 * string.
 */
using Android.Runtime;
using Java.Lang;
using Java.Nio;

namespace Org.Tensorflow.Lite
{
    [Register("org/tensorflow/lite/Tensor", DoNotGenerateAcw = true)]
    public interface ITensor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
        [Register("asReadOnlyBuffer", "()Ljava/nio/ByteBuffer;", "GetAsReadOnlyBufferHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        global::Java.Nio.ByteBuffer? AsReadOnlyBuffer();

        [Register("dataType", "()Lorg/tensorflow/lite/DataType;", "GetDataTypeHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.DataType? DataType();

        [Register("index", "()I", "GetIndexHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int Index();

        [Register("name", "()Ljava/lang/String;", "GetNameHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        global::System.String? Name();

        [Register("numBytes", "()I", "GetNumBytesHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int NumBytes();

        [Register("numDimensions", "()I", "GetNumDimensionsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int NumDimensions();

        [Register("numElements", "()I", "GetNumElementsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int NumElements();

        /// <summary>
        /// Tensor$QuantizationParams is a nested Java class, mapped here to
        /// TensorQuantizationParams.
        /// </summary>
        [Register("quantizationParams", "()Lorg/tensorflow/lite/Tensor$QuantizationParams;", "GetQuantizationParamsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.TensorQuantizationParams? QuantizationParams();

        /// <summary>
        /// Both Shape and ShapeSignature return a JNI int array ([I), but only ShapeSignature is
        /// declared nullable.
        /// </summary>
        [Register("shape", "()[I", "GetShapeHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int[] Shape();

        [Register("shapeSignature", "()[I", "GetShapeSignatureHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
        int[]? ShapeSignature();
    }
}
