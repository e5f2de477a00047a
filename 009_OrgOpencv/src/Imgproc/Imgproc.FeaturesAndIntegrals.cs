/*
 * Exposes a group of OpenCV image-processing routines from the Java org.opencv.imgproc.Imgproc
 * class as static C# methods: corner detection with and without per-corner quality output, GrabCut
 * segmentation, integral images in three widths, convex polygon intersection and affine-transform
 * inversion. Every method follows the same path. It builds a JNI method id string and packs its
 * arguments into a stack-allocated JniArgumentValue array in declaration order, turning each
 * reference argument into its Java handle, or IntPtr.Zero for null. It then invokes the Java
 * static method through _members.StaticMethods, and a finally block keeps each reference argument
 * reachable until that call has returned. No state is held between calls, and overloads of one
 * name differ only in how many trailing arguments they forward.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Org.Opencv.Imgproc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']"
	[global::Android.Runtime.Register ("org/opencv/imgproc/Imgproc", DoNotGenerateAcw=true)]
	public partial class Imgproc : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrack' and count(parameter)=9 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.MatOfPoint'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean']]"
		[Register ("goodFeaturesToTrack", "(Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfPoint;IDDLorg/opencv/core/Mat;IIZ)V", "")]
		public unsafe static void GoodFeaturesToTrack (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.MatOfPoint corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, int blockSize, int gradientSize, bool useHarrisDetector)
		{
			const string __id = "goodFeaturesToTrack.(Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfPoint;IDDLorg/opencv/core/Mat;IIZ)V";
			try {
				// Nine slots, one per parameter. The array lives on the stack only for this call,
				// so it is filled and consumed inside the try and never stored. Slot order must
				// follow the descriptor, because JNI reads arguments by position, not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null Mat becomes IntPtr.Zero, which reaches Java as a null reference. The cast
				// to Java.Lang.Object exposes Handle, the reference to the Java object this
				// wrapper stands for.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// corners is a MatOfPoint here, matching Lorg/opencv/core/MatOfPoint; in the
				// descriptor; the WithQuality overloads below take a plain Mat in this position
				// instead.
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				// Primitive values are copied into their slot, so they need no KeepAlive later.
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue (blockSize);
				__args [7] = new JniArgumentValue (gradientSize);
				// The C# bool travels as a JNI boolean, matching the Z in the descriptor.
				__args [8] = new JniArgumentValue (useHarrisDetector);
				// Nothing is returned. Whatever the Java call produces arrives through the Java
				// objects behind the handles passed in, which are the same objects the caller's
				// wrappers refer to.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only raw handles went into the array, so without these calls the managed
				// wrappers could be collected, and their Java references released, while the call
				// is still running. Placing them in finally keeps this true even when the invoke
				// throws.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrack' and count(parameter)=10 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.MatOfPoint'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='double']]"
		[Register ("goodFeaturesToTrack", "(Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfPoint;IDDLorg/opencv/core/Mat;IIZD)V", "")]
		public unsafe static void GoodFeaturesToTrack (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.MatOfPoint corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, int blockSize, int gradientSize, bool useHarrisDetector, double k)
		{
			// Same as the nine-argument overload with a trailing D, so the tenth value, k, is a
			// double. A C# call binds to this overload only when k is supplied.
			const string __id = "goodFeaturesToTrack.(Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfPoint;IDDLorg/opencv/core/Mat;IIZD)V";
			try {
				// Ten slots; index 9 must hold k to line up with the final D of the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue (blockSize);
				__args [7] = new JniArgumentValue (gradientSize);
				__args [8] = new JniArgumentValue (useHarrisDetector);
				// k is forwarded exactly as given; no range check happens on this side.
				__args [9] = new JniArgumentValue (k);
				// The call and its target are the same as in the shorter overload except for the
				// id string, which selects the Java overload with ten parameters.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the three reference arguments are guarded; maxCorners, the doubles, the
				// ints and the flag were copied by value.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrackWithQuality' and count(parameter)=7 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='org.opencv.core.Mat']]"
		[Register ("goodFeaturesToTrackWithQuality", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public unsafe static void GoodFeaturesToTrackWithQuality (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Mat cornersQuality)
		{
			// Unlike GoodFeaturesToTrack, corners here is a plain Mat, and a seventh Mat,
			// cornersQuality, follows mask. This overload sends no blockSize, gradientSize or
			// detector flag.
			const string __id = "goodFeaturesToTrackWithQuality.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				// Seven slots: Mat handles at indices 0, 1, 5 and 6, and the primitives at 2, 3
				// and 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				// cornersQuality follows the same null rule as the other Mats, so null is sent as
				// IntPtr.Zero.
				__args [6] = new JniArgumentValue ((cornersQuality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersQuality).Handle);
				// A void call, so any corner list or quality values are written into the Java
				// objects behind corners and cornersQuality.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Four KeepAlive calls, one per Mat argument, so none of the four wrappers can be
				// finalized before the Java call returns.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (cornersQuality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrackWithQuality' and count(parameter)=8 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='org.opencv.core.Mat'] and parameter[8][@type='int']]"
		[Register ("goodFeaturesToTrackWithQuality", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public unsafe static void GoodFeaturesToTrackWithQuality (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Mat cornersQuality, int blockSize)
		{
			// The descriptor ends in "I)V", adding blockSize as an int after the cornersQuality
			// Mat.
			const string __id = "goodFeaturesToTrackWithQuality.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
			try {
				// Eight slots, with blockSize in the last one, index 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue ((cornersQuality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersQuality).Handle);
				// blockSize is sent as given; zero or negative values are not rejected here.
				__args [7] = new JniArgumentValue (blockSize);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The guarded set is the same four Mats as in the seven-argument overload; the
				// extra int adds nothing to protect.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (cornersQuality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrackWithQuality' and count(parameter)=9 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='org.opencv.core.Mat'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("goodFeaturesToTrackWithQuality", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V", "")]
		public unsafe static void GoodFeaturesToTrackWithQuality (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Mat cornersQuality, int blockSize, int gradientSize)
		{
			// "II)V" adds gradientSize after blockSize. Both are int, so swapping the two C#
			// arguments would still compile; only the order of slots 7 and 8 ties each value to
			// its Java parameter.
			const string __id = "goodFeaturesToTrackWithQuality.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V";
			try {
				// Nine slots for nine parameters, indices 0 to 8.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue ((cornersQuality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersQuality).Handle);
				__args [7] = new JniArgumentValue (blockSize);
				// gradientSize sits at index 8, the position of the second I.
				__args [8] = new JniArgumentValue (gradientSize);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (cornersQuality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrackWithQuality' and count(parameter)=10 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='org.opencv.core.Mat'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='boolean']]"
		[Register ("goodFeaturesToTrackWithQuality", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIZ)V", "")]
		public unsafe static void GoodFeaturesToTrackWithQuality (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Mat cornersQuality, int blockSize, int gradientSize, bool useHarrisDetector)
		{
			// "IIZ)V": the boolean useHarrisDetector follows the two ints.
			const string __id = "goodFeaturesToTrackWithQuality.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIZ)V";
			try {
				// Ten slots; the flag takes the last one, index 9.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue ((cornersQuality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersQuality).Handle);
				__args [7] = new JniArgumentValue (blockSize);
				__args [8] = new JniArgumentValue (gradientSize);
				// The flag goes in as a JNI boolean, matching the Z in the id above.
				__args [9] = new JniArgumentValue (useHarrisDetector);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (cornersQuality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='goodFeaturesToTrackWithQuality' and count(parameter)=11 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='org.opencv.core.Mat'] and parameter[7][@type='org.opencv.core.Mat'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='double']]"
		[Register ("goodFeaturesToTrackWithQuality", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIZD)V", "")]
		public unsafe static void GoodFeaturesToTrackWithQuality (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat corners, int maxCorners, double qualityLevel, double minDistance, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Mat cornersQuality, int blockSize, int gradientSize, bool useHarrisDetector, double k)
		{
			// The widest overload: eleven parameters ending in "IIZD", so k is the last slot and
			// the only double after the boolean.
			const string __id = "goodFeaturesToTrackWithQuality.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IDDLorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIZD)V";
			try {
				// Eleven slots, indices 0 to 10. The stackalloc count and the number of slots
				// filled must agree with the descriptor's parameter count, or slots would be left
				// unset or written past the end of the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [2] = new JniArgumentValue (maxCorners);
				__args [3] = new JniArgumentValue (qualityLevel);
				__args [4] = new JniArgumentValue (minDistance);
				__args [5] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [6] = new JniArgumentValue ((cornersQuality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornersQuality).Handle);
				__args [7] = new JniArgumentValue (blockSize);
				__args [8] = new JniArgumentValue (gradientSize);
				__args [9] = new JniArgumentValue (useHarrisDetector);
				// k at index 10, matching the trailing D.
				__args [10] = new JniArgumentValue (k);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The same four Mats are kept alive as in the other WithQuality overloads.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (cornersQuality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='grabCut' and count(parameter)=6 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Rect'] and parameter[4][@type='org.opencv.core.Mat'] and parameter[5][@type='org.opencv.core.Mat'] and parameter[6][@type='int']]"
		[Register ("grabCut", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Rect;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public unsafe static void GrabCut (global::Org.Opencv.Core.Mat img, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Rect rect, global::Org.Opencv.Core.Mat bgdModel, global::Org.Opencv.Core.Mat fgdModel, int iterCount)
		{
			const string __id = "grabCut.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Rect;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
			try {
				// Six slots: five object handles followed by iterCount.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				__args [1] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				// rect is a reference, so a null rect becomes IntPtr.Zero exactly as a null Mat
				// does.
				__args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				__args [3] = new JniArgumentValue ((bgdModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bgdModel).Handle);
				__args [4] = new JniArgumentValue ((fgdModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fgdModel).Handle);
				// iterCount is copied as an int; this overload sends no mode value.
				__args [5] = new JniArgumentValue (iterCount);
				// A void call, so anything GrabCut produces is written into the Java objects
				// behind the Mat handles.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// All five reference arguments, rect included, stay reachable until the call
				// returns.
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (rect);
				global::System.GC.KeepAlive (bgdModel);
				global::System.GC.KeepAlive (fgdModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='grabCut' and count(parameter)=7 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Rect'] and parameter[4][@type='org.opencv.core.Mat'] and parameter[5][@type='org.opencv.core.Mat'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("grabCut", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Rect;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V", "")]
		public unsafe static void GrabCut (global::Org.Opencv.Core.Mat img, global::Org.Opencv.Core.Mat mask, global::Org.Opencv.Core.Rect rect, global::Org.Opencv.Core.Mat bgdModel, global::Org.Opencv.Core.Mat fgdModel, int iterCount, int mode)
		{
			// Adds a second trailing int, mode, after iterCount, giving "II)V".
			const string __id = "grabCut.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Rect;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V";
			try {
				// Seven slots: the same five handles plus two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				__args [1] = new JniArgumentValue ((mask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
				__args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				__args [3] = new JniArgumentValue ((bgdModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bgdModel).Handle);
				__args [4] = new JniArgumentValue ((fgdModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fgdModel).Handle);
				__args [5] = new JniArgumentValue (iterCount);
				// mode sits at index 6, after iterCount at 5. Both are int, so position alone
				// separates them.
				__args [6] = new JniArgumentValue (mode);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The five guarded arguments match the six-parameter overload; mode, like
				// iterCount, was copied by value.
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (mask);
				global::System.GC.KeepAlive (rect);
				global::System.GC.KeepAlive (bgdModel);
				global::System.GC.KeepAlive (fgdModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat']]"
		[Register ("integral", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public unsafe static void Integral (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum)
		{
			// This is the smallest signature in the file: two Mats and a void return. src is the
			// input, and the result is written into the Java object behind sum.
			const string __id = "integral.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				// Two slots, both holding object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				// No value comes back; callers read the result from the sum Mat they passed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both src and sum are kept alive. The output Mat needs this as much as the input,
				// because its handle was passed into the call.
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int']]"
		[Register ("integral", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public unsafe static void Integral (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, int sdepth)
		{
			// Adds sdepth as an int, "I)V". The value is passed through as is, so whatever depth
			// constant the caller chooses reaches Java unchanged.
			const string __id = "integral.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
			try {
				// Three slots: two handles and sdepth.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				// sdepth goes at index 2, after both Mats.
				__args [2] = new JniArgumentValue (sdepth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral2' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("integral2", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public unsafe static void Integral2 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum)
		{
			// Three Mats: the input src plus sum and sqsum, each sent by handle so the Java side
			// can fill them.
			const string __id = "integral2.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				// Three slots, all object handles, with no primitive arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// One KeepAlive per Mat, so all three wrappers outlive the call.
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral2' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='int']]"
		[Register ("integral2", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public unsafe static void Integral2 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum, int sdepth)
		{
			// "I)V" appends sdepth after the three Mats.
			const string __id = "integral2.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				// sdepth at index 3.
				__args [3] = new JniArgumentValue (sdepth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral2' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("integral2", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V", "")]
		public unsafe static void Integral2 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum, int sdepth, int sqdepth)
		{
			// "II)V": sdepth then sqdepth. Both are int, so their order in slots 3 and 4 is the
			// only thing that keeps them apart.
			const string __id = "integral2.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V";
			try {
				// Five slots: three handles and two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				__args [3] = new JniArgumentValue (sdepth);
				// sqdepth takes index 4, the last slot.
				__args [4] = new JniArgumentValue (sqdepth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral3' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Mat']]"
		[Register ("integral3", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public unsafe static void Integral3 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum, global::Org.Opencv.Core.Mat tilted)
		{
			// Four Mats and no primitives; tilted is the fourth handle, after src, sum and sqsum.
			const string __id = "integral3.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				// Four slots, all object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				__args [3] = new JniArgumentValue ((tilted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tilted).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
				// tilted is guarded like the other three Mats, since its handle was passed to
				// Java.
				global::System.GC.KeepAlive (tilted);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral3' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Mat'] and parameter[5][@type='int']]"
		[Register ("integral3", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
		public unsafe static void Integral3 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum, global::Org.Opencv.Core.Mat tilted, int sdepth)
		{
			// "I)V" appends sdepth after the four Mats.
			const string __id = "integral3.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
			try {
				// Five slots: four handles and sdepth.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				__args [3] = new JniArgumentValue ((tilted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tilted).Handle);
				// sdepth at index 4.
				__args [4] = new JniArgumentValue (sdepth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
				global::System.GC.KeepAlive (tilted);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='integral3' and count(parameter)=6 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Mat'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("integral3", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V", "")]
		public unsafe static void Integral3 (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat sum, global::Org.Opencv.Core.Mat sqsum, global::Org.Opencv.Core.Mat tilted, int sdepth, int sqdepth)
		{
			// Both sdepth and sqdepth are appended, "II)V", for six parameters in all.
			const string __id = "integral3.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V";
			try {
				// Six slots: four handles at 0 to 3, then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((sum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sum).Handle);
				__args [2] = new JniArgumentValue ((sqsum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sqsum).Handle);
				__args [3] = new JniArgumentValue ((tilted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tilted).Handle);
				__args [4] = new JniArgumentValue (sdepth);
				// sqdepth at index 5, after sdepth at 4.
				__args [5] = new JniArgumentValue (sqdepth);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (sum);
				global::System.GC.KeepAlive (sqsum);
				global::System.GC.KeepAlive (tilted);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='intersectConvexConvex' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("intersectConvexConvex", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)F", "")]
		public unsafe static float IntersectConvexConvex (global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2, global::Org.Opencv.Core.Mat p12)
		{
			// The descriptor ends in ")F", so the Java method returns a float. InvokeSingleMethod
			// reads it back as a C# float, since Single is the .NET name for that type.
			const string __id = "intersectConvexConvex.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)F";
			try {
				// Three slots for the three Mats p1, p2 and p12.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue ((p12 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p12).Handle);
				// The return sits inside the try, so the finally with its KeepAlive calls runs
				// after the value is read and before control leaves the method. p12 is also sent
				// by handle, so output can reach the caller through that Mat as well as through
				// the float.
				return _members.StaticMethods.InvokeSingleMethod (__id, __args);
			} finally {
				// All three Mats are guarded, p12 included.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p12);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='intersectConvexConvex' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='boolean']]"
		[Register ("intersectConvexConvex", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Z)F", "")]
		public unsafe static float IntersectConvexConvex (global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2, global::Org.Opencv.Core.Mat p12, bool handleNested)
		{
			// "Z)F": handleNested is a boolean appended after the three Mats, and the return type
			// is still float.
			const string __id = "intersectConvexConvex.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Z)F";
			try {
				// Four slots: three handles and the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue ((p12 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p12).Handle);
				// handleNested at index 3, sent as a JNI boolean.
				__args [3] = new JniArgumentValue (handleNested);
				// Same return path as the three-argument overload: the float is read, then the
				// finally runs.
				return _members.StaticMethods.InvokeSingleMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p12);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='invertAffineTransform' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat']]"
		[Register ("invertAffineTransform", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public unsafe static void InvertAffineTransform (global::Org.Opencv.Core.Mat M, global::Org.Opencv.Core.Mat iM)
		{
			// Two Mats and a void return: M is sent as the input transform, and the inverse is
			// written into the Java object behind iM's handle.
			const string __id = "invertAffineTransform.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				// Two slots, both object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((M == null) ? IntPtr.Zero : ((global::Java.Lang.Object) M).Handle);
				__args [1] = new JniArgumentValue ((iM == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iM).Handle);
				// Nothing is returned; callers read the inverse from the iM Mat they passed in.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both M and iM are kept alive. iM must stay reachable because the Java side
				// writes into the object its handle refers to.
				global::System.GC.KeepAlive (M);
				global::System.GC.KeepAlive (iM);
			}
		}
	}
}
