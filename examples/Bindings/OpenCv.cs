// OpenCV (009): read an image as grayscale (its colour converted on reading) and filter it, on the JVM stand-in.
using System;
using Java.Interop;
using Org.Opencv.Core;
using Org.Opencv.Imgcodecs;
using Org.Opencv.Imgproc;

namespace Bindings.Examples
{
    public static class OpenCv
    {
        public static void Run()
        {
            JvmStandIn.Reset();
            // Java's side: imread() hands back a Mat of 480 rows.
            JvmStandIn.Answer("org/opencv/imgcodecs/Imgcodecs", "imread", c => JvmStandIn.NewObject("org/opencv/core/Mat"));
            JvmStandIn.Answer("org/opencv/core/Mat", "rows", c => 480);

            var gray = Imgcodecs.Imread("selfie.jpg", Imgcodecs.ImreadGrayscale);
            var edges = new Mat();
            Imgproc.Laplacian(gray, edges, 3);
            var rows = gray.Rows();

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine("  Java was asked: " + call);
            Console.WriteLine($"  came back: a {gray.GetType().Name} of {rows} rows; the edges went into a {edges.GetType().Name}");
        }
    }
}
