using System.Linq;
using Java.Interop;
using Java.Nio;
using Org.Tensorflow.Lite;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    // 014's job: load a model from a buffer and run it.
    public class TensorFlowLiteTests
    {
        [Fact]
        public void Create_from_a_buffer_and_run_reach_java_and_the_interpreter_comes_back()
        {
            JvmStandIn.Reset();
            var made = JvmStandIn.NewObject("org/tensorflow/lite/InterpreterApi");
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterApi", "create", c => made);
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterApi", "run", c => { ((byte[])c.Arguments[1])[0] = 7; return null; });
            var model = new byte[] { 1, 2, 3 };
            var options = new InterpreterApiOptions();
            var output = new byte[1];

            var interpreter = InterpreterApi.Create(ByteBuffer.Wrap(model), options);
            interpreter.Run(ByteBuffer.Wrap(new byte[] { 9 }), ByteBuffer.Wrap(output));

            var create = JvmStandIn.Calls.Single(c => c.MemberName == "create");
            Assert.Equal(("static", "org/tensorflow/lite/InterpreterApi", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;"),
                (create.Kind, create.ClassName, create.Signature));
            Assert.Equal(new object[] { model, options }, create.Arguments);
            Assert.Equal(made, ((Java.Lang.Object)interpreter).Handle);
            var run = JvmStandIn.Calls.Single(c => c.MemberName == "run");
            Assert.Equal("(Ljava/lang/Object;Ljava/lang/Object;)V", run.Signature);
            Assert.Same(interpreter, run.Instance);
            Assert.Equal(7, output[0]);
        }
    }
}
