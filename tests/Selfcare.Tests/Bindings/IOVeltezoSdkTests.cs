using System.Linq;
using Android.App;
using Android.Content;
using IO.Veltezo.Sdk.Core;
using IO.Veltezo.Sdk.Core.Builder;
using IO.Veltezo.Sdk.Core.Specifications;
using Java.Interop;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    // 003's job: build the Intent that starts a scan flow, configured through the builders.
    public class IOVeltezoSdkTests
    {
        [Fact]
        public void Enrollment_with_a_token_and_a_face_check_reaches_java_and_comes_back_as_its_intent()
        {
            JvmStandIn.Reset();
            const string enrollment = "io/veltezo/sdk/core/VeltezoBuilder$Enrollment";
            var spec = JvmStandIn.NewObject("io/veltezo/sdk/core/specifications/FacialRecognitionSpecification");
            var started = JvmStandIn.NewObject("android/content/Intent");
            JvmStandIn.Answer("io/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder", "setMaxAttempts", c => c.Instance);
            JvmStandIn.Answer("io/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder", "build", c => spec);
            JvmStandIn.Answer(enrollment, "setToken", c => c.Instance);
            JvmStandIn.Answer(enrollment, "enableFacialRecognition", c => c.Instance);
            JvmStandIn.Answer(enrollment, "build", c => started);
            var context = new Application();

            var face = new FacialRecognitionConfigurationBuilder().SetMaxAttempts(3).Build();
            var intent = new VeltezoBuilder.Enrollment().SetToken("tok-1").EnableFacialRecognition(face).Build(context);

            Assert.IsType<FacialRecognitionSpecification>(face);
            var calls = JvmStandIn.Calls.Where(c => c.ClassName == enrollment).Select(c => (c.Kind, c.MemberName, c.Signature, c.Arguments.SingleOrDefault())).ToList();
            Assert.Equal(new (string, string, string, object)[]
            {
                ("new", "<init>", "()V", null),
                ("call", "setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "tok-1"),
                ("call", "enableFacialRecognition", "(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", face),
                ("call", "build", "(Landroid/content/Context;)Landroid/content/Intent;", context),
            }, calls);
            Assert.IsType<Intent>(intent);
            Assert.Equal(started, intent.Handle);
        }
    }
}
