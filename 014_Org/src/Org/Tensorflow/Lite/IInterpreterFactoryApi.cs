/*
 * Declares the managed view of a Java factory. It builds interpreter instances from a model given
 * either as a file or as a byte buffer, together with interpreter options, and it reports runtime
 * and schema version strings. Each member's Register attribute pairs the Java name and JNI
 * signature with a handler on the named invoker type.
 */
using Android.Runtime;
using Java.Nio;

namespace Org.Tensorflow.Lite
{
    [global::Android.Runtime.Register("org/tensorflow/lite/InterpreterFactoryApi", "", "Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker")]
    public interface IInterpreterFactoryApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        [Register("create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_io_File_Lorg_tensorflow_lite_InterpreterApi_Options_Handler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.IInterpreterApi Create(global::Java.IO.File modelFile, global::Org.Tensorflow.Lite.InterpreterApiOptions options);

        /// <summary>
        /// The nested Java type InterpreterApi$Options in this signature maps to the managed
        /// InterpreterApiOptions class, the same as in the File overload above.
        /// </summary>
        [Register("create", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;", "GetCreate_Ljava_nio_ByteBuffer_Lorg_tensorflow_lite_InterpreterApi_Options_Handler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, tensorflow_lite")]
        global::Org.Tensorflow.Lite.IInterpreterApi Create(global::Java.Nio.ByteBuffer byteBuffer, global::Org.Tensorflow.Lite.InterpreterApiOptions options);

        [Register("runtimeVersion", "()Ljava/lang/String;", "GetRuntimeVersionHandler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, tensorflow_lite")]
        string RuntimeVersion();

        [Register("schemaVersion", "()Ljava/lang/String;", "GetSchemaVersionHandler:Org.Tensorflow.Lite.IInterpreterFactoryApiInvoker, tensorflow_lite")]
        string SchemaVersion();
    }
}
