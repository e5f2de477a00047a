/*
 * Forwards OpenCV imgproc calls (probabilistic, point-set and accumulator Hough line detection, Hu
 * moments, Laplacian, Scharr and Sobel derivatives, and image accumulation) from C# to the static
 * methods of the Java class through JNI. Every method follows the same path. It builds a fixed JNI
 * method id, packs its arguments into a stack buffer in signature order, calls the Java static
 * through the shared `_members.StaticMethods` table, and then keeps its object arguments alive
 * until the call has returned. The methods hold no state of their own and can be called in any
 * order. Overloads that take fewer parameters call a different Java overload, chosen only by the
 * signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Imgproc {
	public partial class Imgproc : global::Java.Lang.Object {

	/// <java-name>HoughLinesP</java-name>
	[global::Android.Runtime.Register ("HoughLinesP", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDD)V", "")]
	public static unsafe void HoughLinesP (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold, double minLineLength, double maxLineGap)
	{
		// The id is the Java method name, a dot, then its JNI signature: each
		// `Lorg/opencv/core/Mat;` is one Mat object, `D` a double, `I` an int, and the trailing
		// `V` a void return. Here the signature gives 2 objects + D + D + I + D + D = 7 slots. The
		// id must match a real Java overload exactly, or the lookup fails at call time.
		const string __id = "HoughLinesP.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDD)V";
		// The try/finally makes the KeepAlive calls run even when the Java method throws and the
		// exception is raised on the managed side.
		try {
			// The buffer is stack memory, so the call makes no heap allocation. Its length must
			// equal the slot count in the signature (7 here). The pointer is only valid inside
			// this method, which is why the invoke happens before returning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// A null Mat becomes a zero handle, which JNI passes to Java as null. This wrapper
			// makes no null check of its own. The cast to Java.Lang.Object is what exposes the
			// Handle property used here.
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			// The JniArgumentValue constructor overload is chosen by the C# type, so a double
			// fills a `D` slot. Passing an int variable here would fill the slot as an int and
			// disagree with the signature.
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			// threshold is the only `I` slot in this signature, sitting between the two doubles
			// before it and the two after it, so its position must not move.
			__args [4] = new JniArgumentValue (threshold);
			__args [5] = new JniArgumentValue (minLineLength);
			__args [6] = new JniArgumentValue (maxLineGap);
			// Runs the Java static looked up by __id with the packed arguments. Results arrive
			// only through the `lines` Mat, since the method returns void.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Holds the managed peers reachable until the Java call has returned. Without it the
			// collector could finalize `image` or `lines` after their raw handles were copied into
			// the buffer, releasing the Java reference while it is still in use.
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesPointSet</java-name>
	[global::Android.Runtime.Register ("HoughLinesPointSet", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDDDDDD)V", "")]
	public static unsafe void HoughLinesPointSet (global::Org.Opencv.Core.Mat point, global::Org.Opencv.Core.Mat lines, int lines_max, int threshold, double min_rho, double max_rho, double rho_step, double min_theta, double max_theta, double theta_step)
	{
		// The signature `IIDDDDDD` means two ints followed by six doubles, so 2 objects + 8 values
		// = 10 slots.
		const string __id = "HoughLinesPointSet.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDDDDDD)V";
		try {
			// The buffer has 10 slots, matching the ten parameters one to one.
			JniArgumentValue* __args = stackalloc JniArgumentValue [10];
			// `point` goes first because the Java signature lists the input Mat before the output
			// `lines`. A null argument is again sent as a zero handle.
			__args [0] = new JniArgumentValue ((point == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			// lines_max and threshold fill the two `I` slots and must stay at indexes 2 and 3. JNI
			// does not check names, so swapping two same-typed arguments would compile and run but
			// pass the wrong values.
			__args [2] = new JniArgumentValue (lines_max);
			__args [3] = new JniArgumentValue (threshold);
			// The six doubles follow in declared order: rho min, max and step, then theta min, max
			// and step. Indexes 4 through 9 must keep that order.
			__args [4] = new JniArgumentValue (min_rho);
			__args [5] = new JniArgumentValue (max_rho);
			__args [6] = new JniArgumentValue (rho_step);
			__args [7] = new JniArgumentValue (min_theta);
			__args [8] = new JniArgumentValue (max_theta);
			__args [9] = new JniArgumentValue (theta_step);
			// The call is the same static invoke used by every method here. Only the id and the
			// filled slots differ.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Both Mats are kept alive past the invoke for the same reason as in the other
			// methods: the buffer holds only raw handles, not references the collector can see.
			global::System.GC.KeepAlive (point);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesWithAccumulator</java-name>
	[global::Android.Runtime.Register ("HoughLinesWithAccumulator", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDI)V", "")]
	public static unsafe void HoughLinesWithAccumulator (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold)
	{
		// This is the shortest of five HoughLinesWithAccumulator overloads. They differ only by
		// trailing doubles (none, srn, srn+stn, +min_theta, +max_theta), and each id names its own
		// Java overload. This one has the signature `DDI`, giving 5 slots.
		const string __id = "HoughLinesWithAccumulator.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDI)V";
		try {
			// Five slots: two handles, rho, theta and threshold.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			__args [4] = new JniArgumentValue (threshold);
			// Any values the Java overload supplies for the omitted trailing parameters are
			// decided on the Java side, not here.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesWithAccumulator</java-name>
	[global::Android.Runtime.Register ("HoughLinesWithAccumulator", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDID)V", "")]
	public static unsafe void HoughLinesWithAccumulator (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold, double srn)
	{
		// Adds one `D` for srn, so the signature `DDID` needs 6 slots.
		const string __id = "HoughLinesWithAccumulator.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDID)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			__args [4] = new JniArgumentValue (threshold);
			// srn sits at index 5, right after the int threshold. That index is shared by all
			// longer overloads of this method.
			__args [5] = new JniArgumentValue (srn);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesWithAccumulator</java-name>
	[global::Android.Runtime.Register ("HoughLinesWithAccumulator", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDD)V", "")]
	public static unsafe void HoughLinesWithAccumulator (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold, double srn, double stn)
	{
		// The `DDIDD` signature adds stn after srn, giving 7 slots in total.
		const string __id = "HoughLinesWithAccumulator.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			__args [4] = new JniArgumentValue (threshold);
			__args [5] = new JniArgumentValue (srn);
			// stn occupies index 6. It must follow srn, because both are doubles and JNI would not
			// notice a swap.
			__args [6] = new JniArgumentValue (stn);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesWithAccumulator</java-name>
	[global::Android.Runtime.Register ("HoughLinesWithAccumulator", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDDD)V", "")]
	public static unsafe void HoughLinesWithAccumulator (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold, double srn, double stn, double min_theta)
	{
		// The `DDIDDD` signature adds min_theta, for 8 slots.
		const string __id = "HoughLinesWithAccumulator.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			__args [4] = new JniArgumentValue (threshold);
			__args [5] = new JniArgumentValue (srn);
			__args [6] = new JniArgumentValue (stn);
			// min_theta takes index 7, after srn and stn.
			__args [7] = new JniArgumentValue (min_theta);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	/// <java-name>HoughLinesWithAccumulator</java-name>
	[global::Android.Runtime.Register ("HoughLinesWithAccumulator", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDDDD)V", "")]
	public static unsafe void HoughLinesWithAccumulator (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, double rho, double theta, int threshold, double srn, double stn, double min_theta, double max_theta)
	{
		// This is the longest overload, with the signature `DDIDDDD` and 9 slots: 2 handles, rho,
		// theta, threshold, srn, stn, min_theta and max_theta.
		const string __id = "HoughLinesWithAccumulator.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;DDIDDDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue ((lines == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
			__args [2] = new JniArgumentValue (rho);
			__args [3] = new JniArgumentValue (theta);
			__args [4] = new JniArgumentValue (threshold);
			__args [5] = new JniArgumentValue (srn);
			__args [6] = new JniArgumentValue (stn);
			__args [7] = new JniArgumentValue (min_theta);
			// max_theta is the last slot, at index 8. Every shorter overload of this method is a
			// prefix of this argument list.
			__args [8] = new JniArgumentValue (max_theta);
			// This overload invokes the Java method selected by its full nine-slot signature.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (lines);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='Imgproc']/method[@name='HuMoments' and count(parameter)=2 and parameter[1][@type='org.opencv.imgproc.Moments'] and parameter[2][@type='org.opencv.core.Mat']]"
	[Register ("HuMoments", "(Lorg/opencv/imgproc/Moments;Lorg/opencv/core/Mat;)V", "")]
	public static unsafe void HuMoments (global::Org.Opencv.Imgproc.Moments m, global::Org.Opencv.Core.Mat hu)
	{
		// The first parameter here is an `org/opencv/imgproc/Moments` object rather than a Mat. It
		// is still passed as a plain object handle, so the slot count is 2.
		const string __id = "HuMoments.(Lorg/opencv/imgproc/Moments;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// This method uses the unqualified IntPtr and GC, which resolve through the `using
			// System` at the top of the file. The null handling is the same as the
			// global-qualified form used elsewhere.
			__args [0] = new JniArgumentValue ((m == null) ? IntPtr.Zero : ((global::Java.Lang.Object) m).Handle);
			__args [1] = new JniArgumentValue ((hu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hu).Handle);
			// The Java method returns void. Its output is written into the `hu` Mat.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// The Moments peer needs KeepAlive as much as the Mat does, since only its raw handle
			// sits in the argument buffer.
			GC.KeepAlive (m);
			GC.KeepAlive (hu);
		}
	}

	/// <java-name>Laplacian</java-name>
	[global::Android.Runtime.Register ("Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V", "")]
	public static unsafe void Laplacian (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth)
	{
		// This is the shortest of five Laplacian overloads. Each adds one trailing value: ksize
		// (I), scale (D), delta (D) and borderType (I). This one has the signature `I`, for 3
		// slots.
		const string __id = "Laplacian.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			// ddepth is the only non-object argument here, in the `I` slot at index 2.
			__args [2] = new JniArgumentValue (ddepth);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Laplacian</java-name>
	[global::Android.Runtime.Register ("Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V", "")]
	public static unsafe void Laplacian (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int ksize)
	{
		// Adds ksize as a second `I`, for 4 slots.
		const string __id = "Laplacian.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;II)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			// ksize follows ddepth. Both are ints, so their order is kept only by index, not by
			// type.
			__args [3] = new JniArgumentValue (ksize);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Laplacian</java-name>
	[global::Android.Runtime.Register ("Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IID)V", "")]
	public static unsafe void Laplacian (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int ksize, double scale)
	{
		// The `IID` signature adds scale as a double, for 5 slots.
		const string __id = "Laplacian.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IID)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (ksize);
			// scale must stay a double expression so the constructor fills a `D` slot to match the
			// signature.
			__args [4] = new JniArgumentValue (scale);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Laplacian</java-name>
	[global::Android.Runtime.Register ("Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDD)V", "")]
	public static unsafe void Laplacian (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int ksize, double scale, double delta)
	{
		// The `IIDD` signature adds delta, for 6 slots.
		const string __id = "Laplacian.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (ksize);
			__args [4] = new JniArgumentValue (scale);
			// delta goes at index 5, after scale.
			__args [5] = new JniArgumentValue (delta);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Laplacian</java-name>
	[global::Android.Runtime.Register ("Laplacian", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDDI)V", "")]
	public static unsafe void Laplacian (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int ksize, double scale, double delta, int borderType)
	{
		// This is the longest Laplacian overload, with the signature `IIDDI` and 7 slots.
		// borderType is the trailing int.
		const string __id = "Laplacian.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIDDI)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (ksize);
			__args [4] = new JniArgumentValue (scale);
			__args [5] = new JniArgumentValue (delta);
			// borderType is an int again after two doubles, at index 6.
			__args [6] = new JniArgumentValue (borderType);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Scharr</java-name>
	[global::Android.Runtime.Register ("Scharr", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;III)V", "")]
	public static unsafe void Scharr (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy)
	{
		// This is the shortest of four Scharr overloads. The signature `III` carries ddepth, dx
		// and dy as three ints, for 5 slots.
		const string __id = "Scharr.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;III)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			// dx and dy are adjacent ints at indexes 3 and 4. Exchanging them would still match
			// the signature, so only their order here keeps them apart.
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Scharr</java-name>
	[global::Android.Runtime.Register ("Scharr", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIID)V", "")]
	public static unsafe void Scharr (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, double scale)
	{
		// Adds scale as a double. Unlike Laplacian and Sobel, the Scharr overloads take no ksize
		// parameter, so scale comes straight after dy. This gives 6 slots.
		const string __id = "Scharr.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIID)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (scale);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Scharr</java-name>
	[global::Android.Runtime.Register ("Scharr", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIDD)V", "")]
	public static unsafe void Scharr (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, double scale, double delta)
	{
		// The `IIIDD` signature adds delta, for 7 slots.
		const string __id = "Scharr.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (scale);
			__args [6] = new JniArgumentValue (delta);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Scharr</java-name>
	[global::Android.Runtime.Register ("Scharr", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIDDI)V", "")]
	public static unsafe void Scharr (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, double scale, double delta, int borderType)
	{
		// This is the longest Scharr overload, with the signature `IIIDDI`. borderType brings it
		// to 8 slots.
		const string __id = "Scharr.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIDDI)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (scale);
			__args [6] = new JniArgumentValue (delta);
			// borderType fills the last `I` slot, at index 7.
			__args [7] = new JniArgumentValue (borderType);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Sobel</java-name>
	[global::Android.Runtime.Register ("Sobel", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;III)V", "")]
	public static unsafe void Sobel (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy)
	{
		// The five Sobel overloads share Scharr's three-int prefix and then add ksize (I), scale
		// (D), delta (D) and borderType (I). This one has 5 slots and is told apart from Scharr
		// only by the method name in the id.
		const string __id = "Sobel.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;III)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			// This overload invokes the Java method whose name and signature match the id string.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Sobel</java-name>
	[global::Android.Runtime.Register ("Sobel", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIII)V", "")]
	public static unsafe void Sobel (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, int ksize)
	{
		// The `IIII` signature adds ksize as a fourth int, for 6 slots.
		const string __id = "Sobel.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIII)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			// ksize at index 5 is the fourth consecutive int, so argument order is the only thing
			// telling it apart from ddepth, dx and dy.
			__args [5] = new JniArgumentValue (ksize);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Sobel</java-name>
	[global::Android.Runtime.Register ("Sobel", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIID)V", "")]
	public static unsafe void Sobel (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, int ksize, double scale)
	{
		// The `IIIID` signature adds scale, for 7 slots.
		const string __id = "Sobel.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIID)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (ksize);
			__args [6] = new JniArgumentValue (scale);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Sobel</java-name>
	[global::Android.Runtime.Register ("Sobel", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIIDD)V", "")]
	public static unsafe void Sobel (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, int ksize, double scale, double delta)
	{
		// The `IIIIDD` signature adds delta, for 8 slots.
		const string __id = "Sobel.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIIDD)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (ksize);
			__args [6] = new JniArgumentValue (scale);
			__args [7] = new JniArgumentValue (delta);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <java-name>Sobel</java-name>
	[global::Android.Runtime.Register ("Sobel", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIIDDI)V", "")]
	public static unsafe void Sobel (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, int ddepth, int dx, int dy, int ksize, double scale, double delta, int borderType)
	{
		// This is the longest Sobel overload, with the signature `IIIIDDI` and 9 slots.
		const string __id = "Sobel.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;IIIIDDI)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			__args [2] = new JniArgumentValue (ddepth);
			__args [3] = new JniArgumentValue (dx);
			__args [4] = new JniArgumentValue (dy);
			__args [5] = new JniArgumentValue (ksize);
			__args [6] = new JniArgumentValue (scale);
			__args [7] = new JniArgumentValue (delta);
			// borderType is the final int, at index 8.
			__args [8] = new JniArgumentValue (borderType);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			// dst is kept alive because the Java side writes into it through the handle passed
			// above.
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <summary>
	/// <para>Adds an image to the accumulator image.</para>
	/// </summary>
	/// <java-name>accumulate</java-name>
	[global::Android.Runtime.Register ("accumulate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
	public static unsafe void Accumulate (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst)
	{
		// The signature has two Mat objects and no scalars, so only 2 slots are needed.
		const string __id = "accumulate.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			// The Java method updates `dst` in place. Nothing is returned to C#.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
		}
	}

	/// <summary>
	/// <para>Adds an image to the accumulator image.</para>
	/// </summary>
	/// <java-name>accumulate</java-name>
	[global::Android.Runtime.Register ("accumulate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
	public static unsafe void Accumulate (global::Org.Opencv.Core.Mat src, global::Org.Opencv.Core.Mat dst, global::Org.Opencv.Core.Mat mask)
	{
		// This overload adds an optional third Mat named mask, so the buffer grows to 3 object
		// slots.
		const string __id = "accumulate.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
			__args [1] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			// A null mask is sent as a zero handle, like any other Mat argument. Whether Java
			// accepts that is decided by the Java method.
			__args [2] = new JniArgumentValue ((mask == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mask).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src);
			global::System.GC.KeepAlive (dst);
			// The mask needs KeepAlive too, since its raw handle is in the buffer during the call.
			global::System.GC.KeepAlive (mask);
		}
	}

	/// <summary>
	/// <para>Adds the per-element product of two input images to the accumulator image.</para>
	/// </summary>
	/// <java-name>accumulateProduct</java-name>
	[global::Android.Runtime.Register ("accumulateProduct", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
	public static unsafe void AccumulateProduct (global::Org.Opencv.Core.Mat src1, global::Org.Opencv.Core.Mat src2, global::Org.Opencv.Core.Mat dst)
	{
		// Unlike the other methods here, two input Mats come first and `dst` is third. The buffer
		// holds three object slots in that order.
		const string __id = "accumulateProduct.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((src1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src1).Handle);
			__args [1] = new JniArgumentValue ((src2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src2).Handle);
			// dst is at index 2, matching its third position in the Java signature.
			__args [2] = new JniArgumentValue ((dst == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dst).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (src1);
			global::System.GC.KeepAlive (src2);
			// All three peers stay reachable until the invoke has returned or thrown.
			global::System.GC.KeepAlive (dst);
		}
	}
	}
} // namespace Org.Opencv.Imgproc
