/*
 * Gives managed code the two constants of the Java enum FaceImageInfo.ImageDataType, plus its
 * static valueOf and values. Every member resolves its JNI id through the shared _members table,
 * and each constant read wraps a fresh local reference that the wrapper owns. GetImageDataType in
 * the outer class returns a plain int. The outer class's ImageDataType* int constants are declared
 * separately, with no conversion shown.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageDataType']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType", DoNotGenerateAcw=true)]
		public sealed partial class ImageDataType : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the TYPE_JPEG field on each access. The outer class's separate int
			/// ImageDataTypeJpeg is 0.
			/// </summary>
			[global::Android.Runtime.Register ("TYPE_JPEG")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType TypeJpeg {
				get {
					// Field name and JNI type descriptor; a mismatch fails at run time.
					const string __id = "TYPE_JPEG.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Ownership of the local reference passes to the wrapper. The null-forgiving
					// operator asserts that the field holds a constant.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the TYPE_JPEG2000 field; ImageDataTypeJpeg2000 in the outer class is 1.
			/// </summary>
			[global::Android.Runtime.Register ("TYPE_JPEG2000")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType TypeJpeg2000 {
				get {
					const string __id = "TYPE_JPEG2000.Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI id table for this Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType", typeof (ImageDataType));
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
			/// Wraps an existing Java constant. Internal, so no new data types can be made from
			/// managed code.
			/// </summary>
			internal ImageDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageDataType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType? ValueOf (string? name)
			{
				// Java string argument built from the managed name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Names must match exactly. "TYPE_JPEG" gives TypeJpeg, while "JPEG" makes
					// Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.ImageDataType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$ImageDataType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// A new two-element Java array per call, converted to managed wrappers with
					// its reference taken over.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.ImageDataType))!;
				} finally {
				}
			}

		}
	}
}
