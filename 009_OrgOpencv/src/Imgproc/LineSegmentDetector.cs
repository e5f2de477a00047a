/*
 * Exposes the Java class org/opencv/imgproc/LineSegmentDetector to .NET through JNI, as a subclass
 * of the bound Algorithm wrapper. Each public method packs its managed arguments into a
 * stack-allocated JNI argument array, names the Java method by a name-plus-signature string, and
 * invokes it virtually on the Java peer through the shared static _members. Each overridable
 * method also has a pair of static helpers: a handler getter named in its Register attribute,
 * which lazily builds and caches a delegate, and an n_ callback that delegate wraps. That callback
 * turns raw handles coming from Java back into managed wrappers and dispatches to the virtual
 * method, so overrides in managed subclasses run. Null managed arguments travel as a zero handle,
 * and finally blocks keep each argument wrapper reachable until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Org.Opencv.Core;

namespace Org.Opencv.Imgproc
{
	[global::Android.Runtime.Register ("org/opencv/imgproc/LineSegmentDetector", DoNotGenerateAcw=true)]
	public class LineSegmentDetector : Org.Opencv.Core.Algorithm
	{
		/// <summary>
		/// Delegate cache for the handler getters, one slot per overridable overload. Each slot
		/// starts null and is filled on the first request for that handler, then reused. The suffix
		/// spells out the Java parameter types so overloads with the same name get separate slots.
		/// </summary>
		static Delegate cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static Delegate cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		/// <summary>
		/// Four detect overloads, taking two to five Mat arguments, each with its own cached
		/// delegate; drawSegments has one.
		/// </summary>
		static Delegate cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static Delegate cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static Delegate cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static Delegate cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		static Delegate cb_drawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
#pragma warning restore 0169

		static IntPtr id_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		static IntPtr id_drawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Raw JNI class handle for this Java type, taken from the peer type held by _members. The
		/// new modifier hides the base class's class_ref, so code that names
		/// LineSegmentDetector.class_ref gets this class and not Algorithm.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type and shared by every instance. It binds the JNI class name to this
		/// managed type, and every constructor, static call and instance call below resolves its
		/// target through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/imgproc/LineSegmentDetector", typeof (LineSegmentDetector));

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the passed reference or only borrows it.
		/// </summary>
		protected LineSegmentDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from a long address using the Java (J)V constructor. The base
		/// call starts with a zero handle and DoNotTransfer, so nothing is bound yet. If a handle
		/// is already attached when the body runs, the Java side already exists and the method
		/// returns without creating a second object.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		protected LineSegmentDetector (long addr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two phases with the handle attached in between. StartCreateInstance
			// returns a local reference, and SetHandle with TransferLocalRef makes this wrapper
			// own it. FinishCreateInstance then completes the (J)V construction with the same
			// argument array, so the peer is already registered when construction finishes.
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (addr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			}
		}

		/// <summary>
		/// Calls the Java static factory __fromPtr__ with the address and wraps the object it
		/// returns. TransferLocalRef hands the returned local reference to the wrapper, which
		/// becomes responsible for releasing it.
		/// </summary>
		[Register ("__fromPtr__", "(J)Lorg/opencv/imgproc/LineSegmentDetector;", "")]
		public static LineSegmentDetector __fromPtr__ (long addr)
		{
			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (addr);
				return Java.Lang.Object.GetObject<LineSegmentDetector> (_members.StaticMethods.InvokeObjectMethod ("__fromPtr__.(J)Lorg/opencv/imgproc/LineSegmentDetector;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handler getter for the three-argument CompareSegments, found by the name given in its
		/// Register attribute. The first call builds a delegate over n_CompareSegments through
		/// JNINativeWrapper.CreateDelegate and stores it; later calls return the stored delegate.
		/// The cast fixes the native shape: the JNI environment, the receiver, three object
		/// references and an int result.
		/// </summary>
		static Delegate GetCompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_CompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Entry point when Java calls compareSegments on an object backed by a managed type. Every
		/// handle is wrapped with DoNotTransfer because the references belong to the JNI caller and
		/// stay valid only for this call. The call then goes through the virtual CompareSegments,
		/// so a subclass override receives it.
		/// </summary>
		static int n_CompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size, IntPtr native_lines1, IntPtr native_lines2)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Size size = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines1, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSegments (size, lines1, lines2);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java compareSegments(Size, Mat, Mat) on this object and returns its int result
		/// unchanged. The __id string joins the Java method name with its JNI signature, and that
		/// signature is what selects this overload rather than the four-argument one.
		/// </summary>
		[Register ("compareSegments", "(Lorg/opencv/core/Size;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I", "GetCompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe int CompareSegments (global::Org.Opencv.Core.Size size, global::Org.Opencv.Core.Mat lines1, global::Org.Opencv.Core.Mat lines2)
		{
			const string __id = "compareSegments.(Lorg/opencv/core/Size;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null; the
				// cast to Java.Lang.Object reads the underlying JNI handle.
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				__args [1] = new JniArgumentValue ((lines1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines1).Handle);
				__args [2] = new JniArgumentValue ((lines2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines2).Handle);
				// Invoked virtually on this, so if the Java class is subclassed the Java override
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Handles were read out of the wrappers above. KeepAlive stops the collector from
				// finalizing a wrapper, and releasing its Java reference, while the call that uses
				// that handle is still running.
				GC.KeepAlive (size);
				GC.KeepAlive (lines1);
				GC.KeepAlive (lines2);
			}
		}

		/// <summary>
		/// Handler getter for the four-argument CompareSegments; it caches in its own slot so it
		/// never hands back the three-argument delegate.
		/// </summary>
		static Delegate GetCompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_CompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_compareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Same callback as the three-argument form, plus the image handle, which is wrapped the
		/// same borrowing way before dispatch.
		/// </summary>
		static int n_CompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size, IntPtr native_lines1, IntPtr native_lines2, IntPtr native_image)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Size size = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines1, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines2, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareSegments (size, lines1, lines2, image);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Passes size, both line Mats and an image Mat to the four-argument Java compareSegments
		/// and returns its int. Apart from the extra image argument, the path matches the shorter
		/// overload.
		/// </summary>
		[Register ("compareSegments", "(Lorg/opencv/core/Size;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I", "GetCompareSegments_Lorg_opencv_core_Size_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe int CompareSegments (global::Org.Opencv.Core.Size size, global::Org.Opencv.Core.Mat lines1, global::Org.Opencv.Core.Mat lines2, global::Org.Opencv.Core.Mat image)
		{
			const string __id = "compareSegments.(Lorg/opencv/core/Size;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				__args [1] = new JniArgumentValue ((lines1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines1).Handle);
				__args [2] = new JniArgumentValue ((lines2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines2).Handle);
				// The image is the fourth slot, matching the fourth Mat in the signature string;
				// the array order must follow that signature exactly.
				__args [3] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (size);
				GC.KeepAlive (lines1);
				GC.KeepAlive (lines2);
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Handler getter for the two-argument Detect; its delegate shape carries two object
		/// references and returns nothing.
		/// </summary>
		static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Java-to-managed path for detect(image, lines): it borrows both handles, then dispatches
		/// to the virtual Detect.
		/// </summary>
		static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_lines)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines, JniHandleOwnership.DoNotTransfer);
			__this.Detect (image, lines);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java detect with an image Mat and a lines Mat. It returns nothing, so any result
		/// can only come back through the Mat objects passed in.
		/// </summary>
		[Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines)
		{
			const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((lines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
				// Void invocation: nothing is returned, and an exception thrown on the Java side
				// passes through the try, with the finally still running.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
				GC.KeepAlive (lines);
			}
		}

		/// <summary>
		/// Handler getter for the three-argument Detect, which adds a width Mat to the shape above.
		/// </summary>
		static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Borrows image, lines and width handles from the caller and forwards all three to the
		/// virtual Detect.
		/// </summary>
		static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_lines, IntPtr native_width)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat width = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_width, JniHandleOwnership.DoNotTransfer);
			__this.Detect (image, lines, width);
		}

#pragma warning disable 0169
		/// <summary>
		/// Three-argument Detect: the same call as the two-argument form, with width placed third
		/// in the argument array to match the JNI signature.
		/// </summary>
		[Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, global::Org.Opencv.Core.Mat width)
		{
			const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((lines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
				__args [2] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
				GC.KeepAlive (lines);
				GC.KeepAlive (width);
			}
		}

		/// <summary>
		/// Handler getter for the four-argument Detect, which adds a prec Mat; it is built once and
		/// cached.
		/// </summary>
		static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Borrows four Mat handles from the Java caller and dispatches to the four-argument
		/// Detect.
		/// </summary>
		static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_lines, IntPtr native_width, IntPtr native_prec)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat width = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_width, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat prec = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_prec, JniHandleOwnership.DoNotTransfer);
			__this.Detect (image, lines, width, prec);
		}

#pragma warning disable 0169
		/// <summary>
		/// Four-argument Detect: image, lines, width and prec go to Java in that order. Each
		/// argument is kept alive until the call ends, because Java reads them through the raw
		/// handles.
		/// </summary>
		[Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, global::Org.Opencv.Core.Mat width, global::Org.Opencv.Core.Mat prec)
		{
			const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((lines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
				__args [2] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [3] = new JniArgumentValue ((prec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prec).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
				GC.KeepAlive (lines);
				GC.KeepAlive (width);
				GC.KeepAlive (prec);
			}
		}

		/// <summary>
		/// Handler getter for the widest Detect overload, five object references with no result.
		/// </summary>
		static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps all five incoming handles, image, lines, width, prec and nfa, without taking
		/// ownership, then calls the five-argument Detect.
		/// </summary>
		static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_lines, IntPtr native_width, IntPtr native_prec, IntPtr native_nfa)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat width = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_width, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat prec = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_prec, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat nfa = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_nfa, JniHandleOwnership.DoNotTransfer);
			__this.Detect (image, lines, width, prec, nfa);
		}

#pragma warning disable 0169
		/// <summary>
		/// Five-argument Detect adds an nfa Mat after prec. The array holds five entries, one per
		/// Mat, in signature order.
		/// </summary>
		[Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines, global::Org.Opencv.Core.Mat width, global::Org.Opencv.Core.Mat prec, global::Org.Opencv.Core.Mat nfa)
		{
			const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((lines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
				__args [2] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [3] = new JniArgumentValue ((prec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prec).Handle);
				__args [4] = new JniArgumentValue ((nfa == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfa).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// One KeepAlive per argument; leaving one out would let that wrapper be collected
				// before Java finishes with its handle.
				GC.KeepAlive (image);
				GC.KeepAlive (lines);
				GC.KeepAlive (width);
				GC.KeepAlive (prec);
				GC.KeepAlive (nfa);
			}
		}

		/// <summary>
		/// Handler getter for DrawSegments; it reuses the same two-reference, no-result delegate
		/// shape as the two-argument Detect.
		/// </summary>
		static Delegate GetDrawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_drawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_drawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DrawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_drawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Entry from Java for drawSegments: it borrows the image and lines handles and dispatches
		/// to the virtual DrawSegments.
		/// </summary>
		static void n_DrawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_lines)
		{
			global::Org.Opencv.Imgproc.LineSegmentDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.LineSegmentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat lines = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_lines, JniHandleOwnership.DoNotTransfer);
			__this.DrawSegments (image, lines);
		}

#pragma warning disable 0169
		/// <summary>
		/// Passes an image Mat and a lines Mat to Java drawSegments. Null arguments go across as
		/// Java null, and whatever that method does with them happens on the Java side.
		/// </summary>
		[Register ("drawSegments", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDrawSegments_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void DrawSegments (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat lines)
		{
			const string __id = "drawSegments.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((lines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lines).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
				GC.KeepAlive (lines);
			}
		}
	}
}
