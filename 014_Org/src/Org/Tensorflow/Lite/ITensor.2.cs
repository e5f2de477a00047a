/*
 * Declares a managed interface bound to the Java class org/tensorflow/lite/Tensor, exposing a
 * tensor's data type, shape, sizes, name, index, quantization parameters and a read-only data
 * buffer. Each method's Register attribute gives the Java method name, its JNI signature and a
 * handler connector in the tensorflow_lite assembly; the interface's own attribute names the
 * invoker type that implements these calls.
 */
using System;
using Android.Runtime;

namespace Org.Tensorflow.Lite {
	/// <summary>A managed representation of TFLite Tensor.</summary>
	[global::Android.Runtime.Register ("org/tensorflow/lite/Tensor", "", "Org.Tensorflow.Lite.ITensorInvoker")]
	public interface ITensor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("dataType", "()Lorg/tensorflow/lite/DataType;", "GetDataTypeHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		global::Org.Tensorflow.Lite.DataType DataType ();

		[global::Android.Runtime.Register ("shape", "()[I", "GetShapeHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int [] Shape ();

		[global::Android.Runtime.Register ("shapeSignature", "()[I", "GetShapeSignatureHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int [] ShapeSignature ();

		[global::Android.Runtime.Register ("asReadOnlyBuffer", "()Ljava/nio/ByteBuffer;", "GetAsReadOnlyBufferHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		global::Java.Nio.ByteBuffer AsReadOnlyBuffer ();

		[global::Android.Runtime.Register ("index", "()I", "GetIndexHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int Index ();

		/// <summary>
		/// The ()Ljava/lang/String; signature returns a Java string reference, which may be null,
		/// hence string?.
		/// </summary>
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		string? Name ();

		[global::Android.Runtime.Register ("numBytes", "()I", "GetNumBytesHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int NumBytes ();

		[global::Android.Runtime.Register ("numDimensions", "()I", "GetNumDimensionsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int NumDimensions ();

		[global::Android.Runtime.Register ("numElements", "()I", "GetNumElementsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		int NumElements ();

		/// <summary>
		/// The $ in the Java type marks the nested QuantizationParams class, bound here as
		/// TensorQuantizationParams.
		/// </summary>
		[global::Android.Runtime.Register ("quantizationParams", "()Lorg/tensorflow/lite/Tensor$QuantizationParams;", "GetQuantizationParamsHandler:Org.Tensorflow.Lite.ITensorInvoker, tensorflow_lite")]
		global::Org.Tensorflow.Lite.TensorQuantizationParams QuantizationParams ();
	}
}
