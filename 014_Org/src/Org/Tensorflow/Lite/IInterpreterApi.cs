/*
 * Declares the managed view of a Java interpreter interface. A caller reads input and output
 * tensor counts, turns input and output names into indices, and fetches tensors by index. It can
 * also resize an input and run inference, either with one input and one output or with an input
 * array and an output map keyed by index. Each member's Register attribute holds the Java method
 * name, its JNI signature and a connector string. The connector names a handler method on the
 * invoker type given at the interface level; the runtime asks that handler for a native callback
 * when Java calls a managed implementation. Extending IAutoCloseable lets instances be closed like
 * Java resources.
 */
using Android.Runtime;
using Java.Lang;

namespace Org.Tensorflow.Lite
{
    /// <summary>
    /// The third argument names the type the runtime uses to wrap a Java object that implements
    /// this interface but has no managed class of its own.
    /// </summary>
    [global::Android.Runtime.Register("org/tensorflow/lite/InterpreterApi", "", "Org.Tensorflow.Lite.IInterpreterApiInvoker")]
    public interface IInterpreterApi : global::Java.Lang.IAutoCloseable
    {
        int InputTensorCount
        {
            [global::Android.Runtime.Register("getInputTensorCount", "()I", "GetGetInputTensorCountHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
            get;
        }

        /// <summary>
        /// The Java method returns a boxed Long, and the property is declared nullable, so callers
        /// must handle a null result.
        /// </summary>
        global::Java.Lang.Long? LastNativeInferenceDurationNanoseconds
        {
            [global::Android.Runtime.Register("getLastNativeInferenceDurationNanoseconds", "()Ljava/lang/Long;", "GetGetLastNativeInferenceDurationNanosecondsHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
            get;
        }

        int OutputTensorCount
        {
            [global::Android.Runtime.Register("getOutputTensorCount", "()I", "GetGetOutputTensorCountHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
            get;
        }

        [Register("allocateTensors", "()V", "GetAllocateTensorsHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void AllocateTensors();

        [Register("close", "()V", "GetCloseHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void Close();

        [Register("getInputIndex", "(Ljava/lang/String;)I", "GetGetInputIndex_Ljava_lang_String_Handler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        int GetInputIndex(string opName);

        [Register("getInputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "GetGetInputTensor_IHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.ITensor GetInputTensor(int inputIndex);

        [Register("getOutputIndex", "(Ljava/lang/String;)I", "GetGetOutputIndex_Ljava_lang_String_Handler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        int GetOutputIndex(string opName);

        [Register("getOutputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "GetGetOutputTensor_IHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.ITensor GetOutputTensor(int outputIndex);

        /// <summary>
        /// Both overloads share the Java name resizeInput. They are told apart only by their JNI
        /// signatures: (I[I)V here, and (I[IZ)V below with a trailing boolean.
        /// </summary>
        [Register("resizeInput", "(I[I)V", "GetResizeInput_IarrayIHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void ResizeInput(int idx, int[] dims);

        [Register("resizeInput", "(I[IZ)V", "GetResizeInput_IarrayIZHandler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void ResizeInput(int idx, int[] dims, bool strict);

        [Register("run", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetRun_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void Run(global::Java.Lang.Object input, global::Java.Lang.Object output);

        /// <summary>
        /// Inputs pass as a Java Object array, while outputs are keyed by boxed Java Integer,
        /// matching the java.util.Map parameter in the signature.
        /// </summary>
        [Register("runForMultipleInputsOutputs", "([Ljava/lang/Object;Ljava/util/Map;)V", "GetRunForMultipleInputsOutputs_arrayLjava_lang_Object_Ljava_util_Map_Handler:Org.Tensorflow.Lite.IInterpreterApiInvoker, tensorflow_lite")]
        void RunForMultipleInputsOutputs(global::Java.Lang.Object[] inputs, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Object> outputs);
    }
}
