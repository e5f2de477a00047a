using System.Linq;
using Java.Interop;
using Org.Tensorflow.Lite;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    // 008's job: an InterpreterFactory creates an interpreter from a model file.
    public class LiteRtApiTests
    {
        [Fact]
        public void Factory_create_reaches_java_and_the_interpreter_comes_back()
        {
            JvmStandIn.Reset();
            var made = JvmStandIn.NewObject("org/tensorflow/lite/InterpreterApi");
            JvmStandIn.Answer("org/tensorflow/lite/InterpreterFactory", "create", c => made);
#pragma warning disable CS0618 // the binding marks InterpreterFactory obsolete
            var factory = new InterpreterFactory();
#pragma warning restore CS0618
            var model = new Java.IO.File("face.tflite");
            var options = new InterpreterApiOptions();

            var interpreter = factory.Create(model, options);

            var call = JvmStandIn.Calls.Last();
            Assert.Equal(("call", "org/tensorflow/lite/InterpreterFactory", "create", "(Ljava/io/File;Lorg/tensorflow/lite/InterpreterApi$Options;)Lorg/tensorflow/lite/InterpreterApi;"),
                (call.Kind, call.ClassName, call.MemberName, call.Signature));
            Assert.Same(factory, call.Instance);
            Assert.Equal(new object[] { model, options }, call.Arguments);
            Assert.IsAssignableFrom<IInterpreterApi>(interpreter);
            Assert.Equal(made, ((Java.Lang.Object)interpreter).Handle);
        }
    }
}
