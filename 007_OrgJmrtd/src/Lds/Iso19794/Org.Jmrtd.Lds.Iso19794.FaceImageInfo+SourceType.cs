/*
 * Gives managed code the seven constants of the Java enum FaceImageInfo.SourceType, plus its
 * static valueOf and values. Each getter reads a Java static field through the shared _members
 * table and wraps the returned local reference, which the wrapper then owns. GetSourceType in the
 * outer class returns a plain int. The outer class declares SourceType* int constants separately,
 * and this wrapper has no ToInt, so nothing here maps one to the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.SourceType']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$SourceType", DoNotGenerateAcw=true)]
		public sealed partial class SourceType : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the STATIC_PHOTO_DIGITAL_CAM field on each access. The outer class's separate
			/// int SourceTypeStaticPhotoDigitalCam is 2.
			/// </summary>
			[global::Android.Runtime.Register ("STATIC_PHOTO_DIGITAL_CAM")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType StaticPhotoDigitalCam {
				get {
					// Field name plus JNI type descriptor, resolved only when the lookup runs.
					const string __id = "STATIC_PHOTO_DIGITAL_CAM.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes ownership of the local reference. The null-forgiving
					// operator asserts that the enum field is set.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the STATIC_PHOTO_SCANNER field; SourceTypeStaticPhotoScanner is 3.
			/// </summary>
			[global::Android.Runtime.Register ("STATIC_PHOTO_SCANNER")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType StaticPhotoScanner {
				get {
					const string __id = "STATIC_PHOTO_SCANNER.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the STATIC_PHOTO_UNKNOWN_SOURCE field; its outer int is 1.
			/// </summary>
			[global::Android.Runtime.Register ("STATIC_PHOTO_UNKNOWN_SOURCE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType StaticPhotoUnknownSource {
				get {
					const string __id = "STATIC_PHOTO_UNKNOWN_SOURCE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNKNOWN field. SourceTypeUnknown is 7, the highest of the source codes,
			/// while Unspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType Unknown {
				get {
					const string __id = "UNKNOWN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNSPECIFIED field; SourceTypeUnspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNSPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType Unspecified {
				get {
					const string __id = "UNSPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the VIDEO_FRAME_ANALOG_CAM field; its outer int is 5.
			/// </summary>
			[global::Android.Runtime.Register ("VIDEO_FRAME_ANALOG_CAM")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType VideoFrameAnalogCam {
				get {
					const string __id = "VIDEO_FRAME_ANALOG_CAM.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the VIDEO_FRAME_DIGITAL_CAM field; its outer int is 6.
			/// </summary>
			[global::Android.Runtime.Register ("VIDEO_FRAME_DIGITAL_CAM")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType VideoFrameDigitalCam {
				get {
					const string __id = "VIDEO_FRAME_DIGITAL_CAM.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the VIDEO_FRAME_UNKNOWN_SOURCE field. Its outer int is 4, so static photo
			/// codes run 1 to 3 and video frame codes 4 to 6.
			/// </summary>
			[global::Android.Runtime.Register ("VIDEO_FRAME_UNKNOWN_SOURCE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType VideoFrameUnknownSource {
				get {
					const string __id = "VIDEO_FRAME_UNKNOWN_SOURCE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI id table for this Java class, used by every member here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$SourceType", typeof (SourceType));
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
			/// Wraps an existing Java constant. Internal, so no new source types can be created in
			/// managed code.
			/// </summary>
			internal SourceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.SourceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType? ValueOf (string? name)
			{
				// Java string local reference holding the requested name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact, case-sensitive match. "VIDEO_FRAME_DIGITAL_CAM" gives
					// VideoFrameDigitalCam, and any other spelling makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference on both success and failure.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.SourceType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$SourceType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Java returns a new array per call in declaration order. GetArray converts it
					// to managed wrappers and takes over its reference.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.SourceType))!;
				} finally {
				}
			}

		}
	}
}
