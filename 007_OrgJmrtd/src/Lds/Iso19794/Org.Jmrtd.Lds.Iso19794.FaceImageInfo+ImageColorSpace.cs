/*
 * Gives managed code the five constants of the Java enum FaceImageInfo.ImageColorSpace, plus its
 * static valueOf and values. Each getter reads a Java static field through the shared _members
 * table and wraps the local reference it receives, and the wrapper owns it. The outer class's
 * ColorSpace property returns a plain int, and separate ImageColorSpace* int constants are
 * declared there. This wrapper has no ToInt, so nothing here converts between those numbers and
 * these constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageColorSpace']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace", DoNotGenerateAcw=true)]
		public sealed partial class ImageColorSpace : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the GRAY8 field on each access, with no cache. The outer class's separate int
			/// ImageColorSpaceGray8 is 3.
			/// </summary>
			[global::Android.Runtime.Register ("GRAY8")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace Gray8 {
				get {
					// Field name plus JNI type descriptor, resolved only at run time.
					const string __id = "GRAY8.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes ownership of the local reference. The null-forgiving
					// operator asserts that the field is set.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the OTHER field; ImageColorSpaceOther is 4.
			/// </summary>
			[global::Android.Runtime.Register ("OTHER")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace Other {
				get {
					const string __id = "OTHER.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the RGB24 field; ImageColorSpaceRgb24 is 1.
			/// </summary>
			[global::Android.Runtime.Register ("RGB24")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace Rgb24 {
				get {
					const string __id = "RGB24.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNSPECIFIED field; ImageColorSpaceUnspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNSPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace Unspecified {
				get {
					const string __id = "UNSPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the YUV422 field; ImageColorSpaceYuv422 is 2. In number order the codes run
			/// Unspecified 0, Rgb24 1, Yuv422 2, Gray8 3, Other 4.
			/// </summary>
			[global::Android.Runtime.Register ("YUV422")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace Yuv422 {
				get {
					const string __id = "YUV422.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI id table for this Java class, shared by all members here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace", typeof (ImageColorSpace));
			/// <summary>
			/// Hides the inherited class_ref with this enum's class reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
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
			/// Wraps an existing Java constant. Internal, so no new color spaces can be made from
			/// managed code.
			/// </summary>
			internal ImageColorSpace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageColorSpace']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace? ValueOf (string? name)
			{
				// Java string argument made from the managed name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact match on the Java side. "RGB24" gives Rgb24, while "Rgb24" makes Java
					// throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference on every path out of the try.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageColorSpace']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageColorSpace;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Java returns a new array per call in declaration order. It is converted to
					// managed wrappers and its reference taken over.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageColorSpace))!;
				} finally {
				}
			}

		}
	}
}
