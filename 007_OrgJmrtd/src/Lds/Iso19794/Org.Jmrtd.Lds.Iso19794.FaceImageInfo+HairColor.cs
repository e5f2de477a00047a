/*
 * Gives managed code the Java enum FaceImageInfo.HairColor: eleven constant getters, the static
 * valueOf and values, and the instance method toInt. Each getter performs a JNI static field read
 * through the shared _members table and wraps the returned reference, taking ownership of it. The
 * outer class declares separate HairColor* int constants, and GetHairColor there returns a plain
 * int. Nothing shown converts between that int, these constants and ToInt. Comparing a
 * GetHairColor result with ToInt therefore rests on the Java side keeping them equal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.HairColor']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$HairColor", DoNotGenerateAcw=true)]
		public sealed partial class HairColor : global::Java.Lang.Enum {

			/// <summary>
			/// Fresh JNI field read on every access. The outer class's separate int constant
			/// HairColorBald is 1.
			/// </summary>
			[global::Android.Runtime.Register ("BALD")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Bald {
				get {
					// The Java field name and JNI type descriptor must both match, or the lookup
					// fails at run time.
					const string __id = "BALD.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes ownership of the local reference. The null-forgiving
					// operator asserts that the field holds a constant.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BLACK field; HairColorBlack in the outer class is 2. EyeColor has its own
			/// unrelated Black.
			/// </summary>
			[global::Android.Runtime.Register ("BLACK")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Black {
				get {
					const string __id = "BLACK.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BLONDE field; HairColorBlonde is 3.
			/// </summary>
			[global::Android.Runtime.Register ("BLONDE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Blonde {
				get {
					const string __id = "BLONDE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BLUE field. HairColorBlue is 9, so numbers do not follow the alphabetical
			/// order of this file: Blonde is 3, Blue 9, Brown 4.
			/// </summary>
			[global::Android.Runtime.Register ("BLUE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Blue {
				get {
					const string __id = "BLUE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BROWN field; HairColorBrown is 4.
			/// </summary>
			[global::Android.Runtime.Register ("BROWN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Brown {
				get {
					const string __id = "BROWN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the GRAY field; HairColorGray is 5.
			/// </summary>
			[global::Android.Runtime.Register ("GRAY")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Gray {
				get {
					const string __id = "GRAY.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the GREEN field; HairColorGreen is 8.
			/// </summary>
			[global::Android.Runtime.Register ("GREEN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Green {
				get {
					const string __id = "GREEN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the RED field; HairColorRed is 7.
			/// </summary>
			[global::Android.Runtime.Register ("RED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Red {
				get {
					const string __id = "RED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNKNOWN field. HairColorUnknown is 255, outside the 0 to 9 run of the
			/// other codes.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Unknown {
				get {
					const string __id = "UNKNOWN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNSPECIFIED field; HairColorUnspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNSPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor Unspecified {
				get {
					const string __id = "UNSPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the WHITE field; HairColorWhite is 6.
			/// </summary>
			[global::Android.Runtime.Register ("WHITE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor White {
				get {
					const string __id = "WHITE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI id table for this Java class, used by every member of HairColor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$HairColor", typeof (HairColor));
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
			/// Wraps an existing Java constant. Internal, so no new hair colors can be created in
			/// managed code.
			/// </summary>
			internal HairColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.HairColor']/method[@name='toInt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toInt", "()I", "")]
			public unsafe int ToInt ()
			{
				const string __id = "toInt.()I";
				try {
					// Always dispatched virtually on the Java constant, so a per-constant toInt
					// body is the one that runs. The int comes back unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.HairColor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor? ValueOf (string? name)
			{
				// Java string local reference holding the requested name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact, case-sensitive match. "WHITE" gives White, and an unmatched name
					// makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;", __args);
					// Wraps the result and takes ownership of its reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference whether or not valueOf succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.HairColor']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$HairColor;";
				try {
					// A new Java array on every call, in Java declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converted into managed HairColor wrappers; the array reference is taken
					// over.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.HairColor))!;
				} finally {
				}
			}

		}
	}
}
