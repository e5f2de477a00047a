/*
 * Lets .NET code call the Java interface
 * org/tensorflow/lite/acceleration/ValidatedAccelerationConfig. Each member's Register attribute
 * gives the Java method name, its JNI signature and the invoker handler that routes the call.
 */
using Android.Runtime;
using System;

namespace Org.Tensorflow.Lite.Acceleration;

[global::Android.Runtime.Register("org/tensorflow/lite/acceleration/ValidatedAccelerationConfig", "", "Org.Tensorflow.Lite.Acceleration.IValidatedAccelerationConfigInvoker")]
public interface IValidatedAccelerationConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("apply", "(Lorg/tensorflow/lite/InterpreterApi$Options;)V", "GetApply_Lorg_tensorflow_lite_InterpreterApi_Options_Handler:Org.Tensorflow.Lite.Acceleration.IValidatedAccelerationConfigInvoker, litert_api")]
    void Apply(InterpreterApiOptions options);

    /// <summary>
    /// The JNI signature ()[B means the Java method takes no arguments and returns a byte array.
    /// </summary>
    [Register("serialize", "()[B", "GetSerializeHandler:Org.Tensorflow.Lite.Acceleration.IValidatedAccelerationConfigInvoker, litert_api")]
    byte[] Serialize();
}
