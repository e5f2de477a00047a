// TensorFlow Lite (014): create an interpreter from a model buffer and run it, on the JVM stand-in.
using System;
using Java.Interop;
using Java.Nio;
using Org.Tensorflow.Lite;

namespace Bindings.Examples
{
    public static class TensorFlowLite
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // Java's side: create() hands back an interpreter object, run() writes 2.5f into the output buffer.
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterApi", "create", c => JvmStandIn.NewObject("org/tensorflow/lite/InterpreterApi"));
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterApi", "run", c => { BitConverter.GetBytes(2.5f).CopyTo((byte[])c.Arguments[1], 0); return null; });

            var model = ByteBuffer.Wrap(new byte[] { 0x1c, 0, 0, 0, (byte)'T', (byte)'F', (byte)'L', (byte)'3' });
            var interpreter = InterpreterApi.Create(model, new InterpreterApiOptions());
            var output = new byte[4];
            interpreter.Run(ByteBuffer.Wrap(BitConverter.GetBytes(1f)), ByteBuffer.Wrap(output));
            interpreter.Close();

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine("  Java was asked: " + call);
            Console.WriteLine($"  came back: an {nameof(IInterpreterApi)} ({interpreter.GetType().Name}); output tensor = {BitConverter.ToSingle(output, 0)}");
        }
    }
}
