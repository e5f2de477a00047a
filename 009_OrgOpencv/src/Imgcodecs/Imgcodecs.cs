/*
 * Exposes the Java class org.opencv.imgcodecs.Imgcodecs to .NET through JNI. Its int constants
 * mirror the Java fields, and its static methods call the Java static methods of the same names.
 * Each call puts its arguments into a stack-allocated JniArgumentValue array and invokes the Java
 * method through the shared _members table, keyed by a "name.signature" string. Strings and lists
 * become JNI local references, which are deleted in finally blocks, and wrapper arguments are
 * passed by their Handle. GC.KeepAlive holds each wrapper until the Java call has returned, and a
 * returned Mat is wrapped so that its wrapper owns the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Imgcodecs {
	/// <summary>
	/// Binds this managed type to the existing Java class by its JNI name. DoNotGenerateAcw stops a
	/// Java callable wrapper from being generated, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/opencv/imgcodecs/Imgcodecs", DoNotGenerateAcw=true)]
	public class Imgcodecs : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute names the Java field that a constant mirrors. C# const values
		/// are copied into calling code at compile time, so a caller keeps the value it was built
		/// with until it is recompiled.
		/// </summary>
		[Register ("IMREAD_ANYCOLOR")]
		public const int ImreadAnycolor = 4;
		[Register ("IMREAD_ANYDEPTH")]
		public const int ImreadAnydepth = 2;
		[Register ("IMREAD_COLOR")]
		public const int ImreadColor = 1;
		[Register ("IMREAD_GRAYSCALE")]
		public const int ImreadGrayscale = 0;
		[Register ("IMREAD_IGNORE_ORIENTATION")]
		public const int ImreadIgnoreOrientation = 128;
		[Register ("IMREAD_LOAD_GDAL")]
		public const int ImreadLoadGdal = 8;
		[Register ("IMREAD_REDUCED_COLOR_2")]
		public const int ImreadReducedColor2 = 17;
		[Register ("IMREAD_REDUCED_COLOR_4")]
		public const int ImreadReducedColor4 = 33;
		[Register ("IMREAD_REDUCED_COLOR_8")]
		public const int ImreadReducedColor8 = 65;
		[Register ("IMREAD_REDUCED_GRAYSCALE_2")]
		public const int ImreadReducedGrayscale2 = 16;
		[Register ("IMREAD_REDUCED_GRAYSCALE_4")]
		public const int ImreadReducedGrayscale4 = 32;
		[Register ("IMREAD_REDUCED_GRAYSCALE_8")]
		public const int ImreadReducedGrayscale8 = 64;
		/// <summary>
		/// The only negative constant in the class.
		/// </summary>
		[Register ("IMREAD_UNCHANGED")]
		public const int ImreadUnchanged = -1;
		[Register ("IMWRITE_EXR_COMPRESSION")]
		public const int ImwriteExrCompression = 49;
		[Register ("IMWRITE_EXR_COMPRESSION_B44")]
		public const int ImwriteExrCompressionB44 = 6;
		[Register ("IMWRITE_EXR_COMPRESSION_B44A")]
		public const int ImwriteExrCompressionB44a = 7;
		[Register ("IMWRITE_EXR_COMPRESSION_DWAA")]
		public const int ImwriteExrCompressionDwaa = 8;
		[Register ("IMWRITE_EXR_COMPRESSION_DWAB")]
		public const int ImwriteExrCompressionDwab = 9;
		[Register ("IMWRITE_EXR_COMPRESSION_NO")]
		public const int ImwriteExrCompressionNo = 0;
		[Register ("IMWRITE_EXR_COMPRESSION_PIZ")]
		public const int ImwriteExrCompressionPiz = 4;
		[Register ("IMWRITE_EXR_COMPRESSION_PXR24")]
		public const int ImwriteExrCompressionPxr24 = 5;
		[Register ("IMWRITE_EXR_COMPRESSION_RLE")]
		public const int ImwriteExrCompressionRle = 1;
		[Register ("IMWRITE_EXR_COMPRESSION_ZIP")]
		public const int ImwriteExrCompressionZip = 3;
		[Register ("IMWRITE_EXR_COMPRESSION_ZIPS")]
		public const int ImwriteExrCompressionZips = 2;
		[Register ("IMWRITE_EXR_TYPE")]
		public const int ImwriteExrType = 48;
		[Register ("IMWRITE_EXR_TYPE_FLOAT")]
		public const int ImwriteExrTypeFloat = 2;
		[Register ("IMWRITE_EXR_TYPE_HALF")]
		public const int ImwriteExrTypeHalf = 1;
		[Register ("IMWRITE_JPEG2000_COMPRESSION_X1000")]
		public const int ImwriteJpeg2000CompressionX1000 = 272;
		[Register ("IMWRITE_JPEG_CHROMA_QUALITY")]
		public const int ImwriteJpegChromaQuality = 6;
		[Register ("IMWRITE_JPEG_LUMA_QUALITY")]
		public const int ImwriteJpegLumaQuality = 5;
		[Register ("IMWRITE_JPEG_OPTIMIZE")]
		public const int ImwriteJpegOptimize = 3;
		[Register ("IMWRITE_JPEG_PROGRESSIVE")]
		public const int ImwriteJpegProgressive = 2;
		[Register ("IMWRITE_JPEG_QUALITY")]
		public const int ImwriteJpegQuality = 1;
		[Register ("IMWRITE_JPEG_RST_INTERVAL")]
		public const int ImwriteJpegRstInterval = 4;
		[Register ("IMWRITE_PAM_FORMAT_BLACKANDWHITE")]
		public const int ImwritePamFormatBlackandwhite = 1;
		[Register ("IMWRITE_PAM_FORMAT_GRAYSCALE")]
		public const int ImwritePamFormatGrayscale = 2;
		[Register ("IMWRITE_PAM_FORMAT_GRAYSCALE_ALPHA")]
		public const int ImwritePamFormatGrayscaleAlpha = 3;
		[Register ("IMWRITE_PAM_FORMAT_NULL")]
		public const int ImwritePamFormatNull = 0;
		[Register ("IMWRITE_PAM_FORMAT_RGB")]
		public const int ImwritePamFormatRgb = 4;
		[Register ("IMWRITE_PAM_FORMAT_RGB_ALPHA")]
		public const int ImwritePamFormatRgbAlpha = 5;
		[Register ("IMWRITE_PAM_TUPLETYPE")]
		public const int ImwritePamTupletype = 128;
		[Register ("IMWRITE_PNG_BILEVEL")]
		public const int ImwritePngBilevel = 18;
		[Register ("IMWRITE_PNG_COMPRESSION")]
		public const int ImwritePngCompression = 16;
		[Register ("IMWRITE_PNG_STRATEGY")]
		public const int ImwritePngStrategy = 17;
		[Register ("IMWRITE_PNG_STRATEGY_DEFAULT")]
		public const int ImwritePngStrategyDefault = 0;
		[Register ("IMWRITE_PNG_STRATEGY_FILTERED")]
		public const int ImwritePngStrategyFiltered = 1;
		[Register ("IMWRITE_PNG_STRATEGY_FIXED")]
		public const int ImwritePngStrategyFixed = 4;
		[Register ("IMWRITE_PNG_STRATEGY_HUFFMAN_ONLY")]
		public const int ImwritePngStrategyHuffmanOnly = 2;
		[Register ("IMWRITE_PNG_STRATEGY_RLE")]
		public const int ImwritePngStrategyRle = 3;
		[Register ("IMWRITE_PXM_BINARY")]
		public const int ImwritePxmBinary = 32;
		[Register ("IMWRITE_TIFF_COMPRESSION")]
		public const int ImwriteTiffCompression = 259;
		[Register ("IMWRITE_TIFF_RESUNIT")]
		public const int ImwriteTiffResunit = 256;
		[Register ("IMWRITE_TIFF_XDPI")]
		public const int ImwriteTiffXdpi = 257;
		[Register ("IMWRITE_TIFF_YDPI")]
		public const int ImwriteTiffYdpi = 258;
		[Register ("IMWRITE_WEBP_QUALITY")]
		public const int ImwriteWebpQuality = 64;
		/// <summary>
		/// Gives the raw JNI class handle from the shared member table, for code that needs the
		/// jclass directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for the whole class, keyed by the Java class name. Every static call and the
		/// instance constructor below resolve their Java method through it, so the signature
		/// strings passed to it must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/imgcodecs/Imgcodecs", typeof (Imgcodecs));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected Imgcodecs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Imgcodecs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was attached during base construction, a Java object already exists, and
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The three steps must run in this order. The first creates the Java instance for the
			// "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle then takes ownership of the new local reference, so the wrapper holds it
			// from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object that is now bound to
			// this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("haveImageReader", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HaveImageReader (string? filename)
		{
			// Creates a JNI local reference to a Java copy of filename. The finally block deletes
			// it, so it is released even when the Java call throws.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// One slot, matching the single parameter in the signature; the memory is freed
				// when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// The key is the Java method name plus its JNI signature, and the Z return type
				// selects the boolean invoke call.
				return _members.StaticMethods.InvokeBooleanMethod ("haveImageReader.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("haveImageWriter", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HaveImageWriter (string? filename)
		{
			// Same pattern as HaveImageReader: a local string reference deleted in finally, one
			// argument, and a boolean result.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				return _members.StaticMethods.InvokeBooleanMethod ("haveImageWriter.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("imcount", "(Ljava/lang/String;)J", "")]
		public static unsafe long Imcount (string? filename)
		{
			// The J return type in the signature means a Java long, which is why InvokeInt64Method
			// is used.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				return _members.StaticMethods.InvokeInt64Method ("imcount.(Ljava/lang/String;)J", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("imcount", "(Ljava/lang/String;I)J", "")]
		public static unsafe long Imcount (string? filename, int flags)
		{
			// The overload with flags adds a second argument slot, and the int is passed unchanged
			// with no range check.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (flags);
				return _members.StaticMethods.InvokeInt64Method ("imcount.(Ljava/lang/String;I)J", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("imdecode", "(Lorg/opencv/core/Mat;I)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat? Imdecode (global::Org.Opencv.Core.Mat? buf, int flags)
		{
			// No local references are created here, so the finally block only needs to keep buf
			// reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null buf is sent as a zero handle; otherwise the wrapper's own handle is
				// borrowed, with no new reference made.
				__args [0] = new JniArgumentValue ((buf == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buf).Handle);
				__args [1] = new JniArgumentValue (flags);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("imdecode.(Lorg/opencv/core/Mat;I)Lorg/opencv/core/Mat;", __args);
				// The wrapper takes ownership of the returned local reference. If the Java method
				// returns null, GetObject gives null for the zero handle.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buf wrapper from being collected and finalized, and so its handle from
				// being released, before the Java call has finished.
				global::System.GC.KeepAlive (buf);
			}
		}

		[Register ("imencode", "(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;)Z", "")]
		public static unsafe bool Imencode (string? ext, global::Org.Opencv.Core.Mat? img, global::Org.Opencv.Core.MatOfByte? buf)
		{
			// ext is turned into a Java string the same way filename is elsewhere, and is deleted
			// in finally.
			IntPtr native_ext = JNIEnv.NewString (ext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ext);
				__args [1] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				// buf is passed by its handle, so the Java method works on the same Java object
				// the caller's wrapper refers to. Any change it makes is visible through buf after
				// the call.
				__args [2] = new JniArgumentValue ((buf == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buf).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("imencode.(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;)Z", __args);
			} finally {
				// The string reference is deleted first. The KeepAlive calls only mark the
				// wrappers as reachable up to this point.
				JNIEnv.DeleteLocalRef (native_ext);
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (buf);
			}
		}

		[Register ("imencode", "(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;Lorg/opencv/core/MatOfInt;)Z", "")]
		public static unsafe bool Imencode (string? ext, global::Org.Opencv.Core.Mat? img, global::Org.Opencv.Core.MatOfByte? buf, global::Org.Opencv.Core.MatOfInt? @params)
		{
			IntPtr native_ext = JNIEnv.NewString (ext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_ext);
				__args [1] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				__args [2] = new JniArgumentValue ((buf == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buf).Handle);
				// A null @params is sent as a zero handle, the same way as img and buf.
				__args [3] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("imencode.(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;Lorg/opencv/core/MatOfInt;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_ext);
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (buf);
				global::System.GC.KeepAlive (@params);
			}
		}

		[Register ("imread", "(Ljava/lang/String;)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat? Imread (string? filename)
		{
			// Like Imdecode, but the argument is a local string reference, and no wrapper needs
			// KeepAlive.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("imread.(Ljava/lang/String;)Lorg/opencv/core/Mat;", __args);
				// The returned Mat wrapper owns the local reference produced by the Java call.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("imread", "(Ljava/lang/String;I)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat? Imread (string? filename, int flags)
		{
			// Identical to the one-argument Imread, except that flags fills a second slot and the
			// signature gains an I.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (flags);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("imread.(Ljava/lang/String;I)Lorg/opencv/core/Mat;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		[Register ("imreadmulti", "(Ljava/lang/String;Ljava/util/List;)Z", "")]
		public static unsafe bool Imreadmulti (string? filename, IList<global::Org.Opencv.Core.Mat?> mats)
		{
			// Both local references are created before the try block, and both are deleted in
			// finally, in the order they were created.
			IntPtr native_filename = JNIEnv.NewString (filename);
			// Gives a JNI local reference to a Java list for mats. The list is passed to the Java
			// method as java.util.List.
			IntPtr native_mats = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (mats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_mats);
				return _members.StaticMethods.InvokeBooleanMethod ("imreadmulti.(Ljava/lang/String;Ljava/util/List;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_mats);
				// Keeps the managed list reachable until both the call and the reference cleanup
				// have finished.
				global::System.GC.KeepAlive (mats);
			}
		}

		[Register ("imreadmulti", "(Ljava/lang/String;Ljava/util/List;I)Z", "")]
		public static unsafe bool Imreadmulti (string? filename, IList<global::Org.Opencv.Core.Mat?> mats, int flags)
		{
			// Adds flags as a third int argument; otherwise the same as the two-argument
			// Imreadmulti.
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_mats = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (mats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_mats);
				__args [2] = new JniArgumentValue (flags);
				return _members.StaticMethods.InvokeBooleanMethod ("imreadmulti.(Ljava/lang/String;Ljava/util/List;I)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_mats);
				global::System.GC.KeepAlive (mats);
			}
		}

		[Register ("imreadmulti", "(Ljava/lang/String;Ljava/util/List;II)Z", "")]
		public static unsafe bool Imreadmulti (string? filename, IList<global::Org.Opencv.Core.Mat?> mats, int start, int count)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			// start and count go into slots 2 and 3 exactly as given. Any range checking happens
			// on the Java side, not here.
			IntPtr native_mats = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (mats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_mats);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (count);
				return _members.StaticMethods.InvokeBooleanMethod ("imreadmulti.(Ljava/lang/String;Ljava/util/List;II)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_mats);
				global::System.GC.KeepAlive (mats);
			}
		}

		[Register ("imreadmulti", "(Ljava/lang/String;Ljava/util/List;III)Z", "")]
		public static unsafe bool Imreadmulti (string? filename, IList<global::Org.Opencv.Core.Mat?> mats, int start, int count, int flags)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_mats = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (mats);
			try {
				// Five slots, matching the five parameters of the "(…;II I)" form: filename, list,
				// start, count, then flags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_mats);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (count);
				__args [4] = new JniArgumentValue (flags);
				return _members.StaticMethods.InvokeBooleanMethod ("imreadmulti.(Ljava/lang/String;Ljava/util/List;III)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_mats);
				global::System.GC.KeepAlive (mats);
			}
		}

		[Register ("imwrite", "(Ljava/lang/String;Lorg/opencv/core/Mat;)Z", "")]
		public static unsafe bool Imwrite (string? filename, global::Org.Opencv.Core.Mat? img)
		{
			// Writes through the Java imwrite method. The boolean returned by Java is returned
			// unchanged.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				// A null img is passed as a zero handle rather than being rejected in managed
				// code.
				__args [1] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("imwrite.(Ljava/lang/String;Lorg/opencv/core/Mat;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				global::System.GC.KeepAlive (img);
			}
		}

		[Register ("imwrite", "(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfInt;)Z", "")]
		public static unsafe bool Imwrite (string? filename, global::Org.Opencv.Core.Mat? img, global::Org.Opencv.Core.MatOfInt? @params)
		{
			// Same as the two-argument Imwrite, with @params added as a third handle argument that
			// is kept alive until the call returns.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue ((img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) img).Handle);
				__args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("imwrite.(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfInt;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (@params);
			}
		}

		[Register ("imwritemulti", "(Ljava/lang/String;Ljava/util/List;)Z", "")]
		public static unsafe bool Imwritemulti (string? filename, IList<global::Org.Opencv.Core.Mat?> img)
		{
			// The image list becomes a Java list local reference, released in finally together
			// with the filename string.
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_img = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (img);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_img);
				return _members.StaticMethods.InvokeBooleanMethod ("imwritemulti.(Ljava/lang/String;Ljava/util/List;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_img);
				// Keeps the managed list of Mat wrappers reachable for the length of the Java
				// call.
				global::System.GC.KeepAlive (img);
			}
		}

		[Register ("imwritemulti", "(Ljava/lang/String;Ljava/util/List;Lorg/opencv/core/MatOfInt;)Z", "")]
		public static unsafe bool Imwritemulti (string? filename, IList<global::Org.Opencv.Core.Mat?> img, global::Org.Opencv.Core.MatOfInt? @params)
		{
			// Combines the list handling of the two-argument Imwritemulti with the optional
			// MatOfInt parameters used by Imwrite.
			IntPtr native_filename = JNIEnv.NewString (filename);
			IntPtr native_img = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (img);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_img);
				// A null @params is sent as a zero handle. Only the list and the string are local
				// references, so only those two are deleted below.
				__args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("imwritemulti.(Ljava/lang/String;Ljava/util/List;Lorg/opencv/core/MatOfInt;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_img);
				global::System.GC.KeepAlive (img);
				global::System.GC.KeepAlive (@params);
			}
		}
	}
}
