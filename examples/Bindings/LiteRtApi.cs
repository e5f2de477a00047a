// LiteRT API (008): an InterpreterFactory creates an interpreter from a model file, on the JVM stand-in.
using System;
using Java.Interop;
using Org.Tensorflow.Lite;

namespace Bindings.Examples
{
    public static class LiteRtApi
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // Java's side: the factory hands back an interpreter with one input tensor.
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterFactory", "create", c => JvmStandIn.NewObject("org/tensorflow/lite/InterpreterApi"));
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterApi", "getInputTensorCount", c => 1);

#pragma warning disable CS0618 // the binding marks InterpreterFactory obsolete
            var factory = new InterpreterFactory();
#pragma warning restore CS0618
            var interpreter = factory.Create(new Java.IO.File("models/face.tflite"), new InterpreterApiOptions());
            var inputs = interpreter.InputTensorCount;

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine("  Java was asked: " + call);
            Console.WriteLine($"  came back: an {nameof(IInterpreterApi)} ({interpreter.GetType().Name}) with {inputs} input tensor(s)");
        }
    }
}
