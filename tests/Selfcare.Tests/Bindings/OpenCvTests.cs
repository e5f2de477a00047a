using System.Linq;
using Java.Interop;
using Org.Opencv.Core;
using Org.Opencv.Imgcodecs;
using Xunit;
using Imgproc = Org.Opencv.Imgproc.Imgproc;

namespace Selfcare.Tests.Bindings
{
    // 009's job: read an image (as grayscale) and process it.
    public class OpenCvTests
    {
        [Fact]
        public void Imread_and_laplacian_reach_java_and_the_image_comes_back_as_a_mat()
        {
            JvmStandIn.Reset();
            var image = JvmStandIn.NewObject("org/opencv/core/Mat");
            JvmStandIn.Answer("org/opencv/imgcodecs/Imgcodecs", "imread", c => image);

            var gray = Imgcodecs.Imread("selfie.jpg", Imgcodecs.ImreadGrayscale);
            var edges = new Mat();
            Imgproc.Laplacian(gray, edges, 3);

            var read = JvmStandIn.Calls.First();
            Assert.Equal(("static", "org/opencv/imgcodecs/Imgcodecs", "imread", "(Ljava/lang/String;I)Lorg/opencv/core/Mat;"),
                (read.Kind, read.ClassName, read.MemberName, read.Signature));
            Assert.Equal(new object[] { "selfie.jpg", 0 }, read.Arguments);
            Assert.IsType<Mat>(gray);
            Assert.Equal(image, gray.Handle);
            var laplacian = JvmStandIn.Calls.Last();
            Assert.Equal(("static", "org/opencv/imgproc/Imgproc", "Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V"),
                (laplacian.Kind, laplacian.ClassName, laplacian.MemberName, laplacian.Signature));
            Assert.Equal(new object[] { gray, edges, 3 }, laplacian.Arguments);
        }
    }
}
