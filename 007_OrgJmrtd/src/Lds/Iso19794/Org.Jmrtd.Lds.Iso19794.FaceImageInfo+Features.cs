/*
 * Gives managed code the Java enum FaceImageInfo.Features: eleven constant getters plus the static
 * valueOf and values. Each getter reads a Java static field through the shared _members table and
 * wraps the local reference it receives, and the wrapper owns that reference. The outer class
 * declares no Features* int constants and exposes FeatureMask only as a plain int, so nothing
 * shown relates those bits to these constants. The wrapper has no ToInt, so code that needs a
 * number must get it elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Features']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$Features", DoNotGenerateAcw=true)]
		public sealed partial class Features : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the BEARD field on each access. No wrapper is cached, so compare constants
			/// with Equals rather than by reference.
			/// </summary>
			[global::Android.Runtime.Register ("BEARD")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features Beard {
				get {
					// Field name and JNI type descriptor joined by a dot. Both are checked only
					// when the lookup runs.
					const string __id = "BEARD.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					// GetObjectValue yields a local reference to the enum constant.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef makes the new wrapper responsible for releasing that
					// reference. The null-forgiving operator asserts that the field holds a
					// constant.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BLINK field in the same way.
			/// </summary>
			[global::Android.Runtime.Register ("BLINK")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features Blink {
				get {
					const string __id = "BLINK.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the DARK_GLASSES field; the Java name's underscore becomes PascalCase in the
			/// property name.
			/// </summary>
			[global::Android.Runtime.Register ("DARK_GLASSES")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features DarkGlasses {
				get {
					const string __id = "DARK_GLASSES.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the DISTORTING_MEDICAL_CONDITION field.
			/// </summary>
			[global::Android.Runtime.Register ("DISTORTING_MEDICAL_CONDITION")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features DistortingMedicalCondition {
				get {
					const string __id = "DISTORTING_MEDICAL_CONDITION.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the FEATURES_ARE_SPECIFIED field.
			/// </summary>
			[global::Android.Runtime.Register ("FEATURES_ARE_SPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features FeaturesAreSpecified {
				get {
					const string __id = "FEATURES_ARE_SPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the GLASSES field. DarkGlasses is a separate constant, so code testing for
			/// glasses must check both if it wants either.
			/// </summary>
			[global::Android.Runtime.Register ("GLASSES")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features Glasses {
				get {
					const string __id = "GLASSES.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the LEFT_EYE_PATCH field.
			/// </summary>
			[global::Android.Runtime.Register ("LEFT_EYE_PATCH")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features LeftEyePatch {
				get {
					const string __id = "LEFT_EYE_PATCH.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the MOUSTACHE field.
			/// </summary>
			[global::Android.Runtime.Register ("MOUSTACHE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features Moustache {
				get {
					const string __id = "MOUSTACHE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the MOUTH_OPEN field.
			/// </summary>
			[global::Android.Runtime.Register ("MOUTH_OPEN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features MouthOpen {
				get {
					const string __id = "MOUTH_OPEN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the RIGHT_EYE_PATCH field; it is a separate constant from LeftEyePatch.
			/// </summary>
			[global::Android.Runtime.Register ("RIGHT_EYE_PATCH")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features RightEyePatch {
				get {
					const string __id = "RIGHT_EYE_PATCH.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the TEETH_VISIBLE field.
			/// </summary>
			[global::Android.Runtime.Register ("TEETH_VISIBLE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features TeethVisible {
				get {
					const string __id = "TEETH_VISIBLE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI id table for this Java class, shared by every member of Features.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$Features", typeof (Features));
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
			/// Wraps an existing Java constant and may take over its reference. Internal, so no new
			/// constants can be made from managed code.
			/// </summary>
			internal Features (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Features']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features? ValueOf (string? name)
			{
				// Creates the Java string argument from the managed name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact, case-sensitive lookup. "MOUTH_OPEN" gives MouthOpen, while
					// "MouthOpen" is rejected by Java with an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;", __args);
					// Wraps the returned constant and takes ownership of its reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Features']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$Features;";
				try {
					// Java builds a new array on every call, ordered as the constants are declared
					// in Java.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converted into managed Features wrappers; the array's local reference is
					// taken over.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Features))!;
				} finally {
				}
			}

		}
	}
}
