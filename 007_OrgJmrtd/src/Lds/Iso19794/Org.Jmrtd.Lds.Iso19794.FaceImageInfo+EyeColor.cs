/*
 * Gives managed code the Java enum FaceImageInfo.EyeColor: one getter per constant, the static
 * valueOf and values, and the instance method toInt. Each constant getter reads a Java static
 * field through the shared _members table and wraps the returned local reference, taking ownership
 * of it. ToInt asks the Java constant for its integer. The outer class also declares EyeColor* int
 * constants, but nothing shown ties ToInt's result to them. GetEyeColor in FaceImageInfo returns
 * values of this type, so this is how an image's eye color reaches managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.EyeColor']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$EyeColor", DoNotGenerateAcw=true)]
		public sealed partial class EyeColor : global::Java.Lang.Enum {

			/// <summary>
			/// Each read makes a fresh JNI field lookup with no cached copy. Use Equals, which
			/// reaches the Java object, when comparing constants.
			/// </summary>
			[global::Android.Runtime.Register ("BLACK")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Black {
				get {
					// Field name, a dot, then the JNI type descriptor of the field. Both parts
					// must match the Java class exactly, or the lookup fails at run time.
					const string __id = "BLACK.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					// Returns a local reference to the BLACK constant; the outer class's separate
					// int constant EyeColorBlack is 1.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef makes the wrapper the owner of that reference. The
					// null-forgiving operator asserts that an enum constant is never null.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BLUE field; the outer class declares EyeColorBlue as 2.
			/// </summary>
			[global::Android.Runtime.Register ("BLUE")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Blue {
				get {
					const string __id = "BLUE.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the BROWN field; EyeColorBrown in the outer class is 3.
			/// </summary>
			[global::Android.Runtime.Register ("BROWN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Brown {
				get {
					const string __id = "BROWN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the GRAY field; EyeColorGray is 4.
			/// </summary>
			[global::Android.Runtime.Register ("GRAY")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Gray {
				get {
					const string __id = "GRAY.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the GREEN field; EyeColorGreen is 5.
			/// </summary>
			[global::Android.Runtime.Register ("GREEN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Green {
				get {
					const string __id = "GREEN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the MULTI_COLORED field; EyeColorMultiColored is 6.
			/// </summary>
			[global::Android.Runtime.Register ("MULTI_COLORED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor MultiColored {
				get {
					const string __id = "MULTI_COLORED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the PINK field; EyeColorPink is 7.
			/// </summary>
			[global::Android.Runtime.Register ("PINK")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Pink {
				get {
					const string __id = "PINK.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNKNOWN field. The outer class's EyeColorUnknown is 255, a jump from the
			/// run 0 to 7 of the other constants.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Unknown {
				get {
					const string __id = "UNKNOWN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNSPECIFIED field; EyeColorUnspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNSPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor Unspecified {
				get {
					const string __id = "UNSPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Table of JNI ids for this Java class. Every getter and method of EyeColor resolves
			/// its id string through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$EyeColor", typeof (EyeColor));
			/// <summary>
			/// Hides the inherited class_ref with this enum's JNI class reference.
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
			/// Builds a wrapper around an existing Java constant; internal, so managed code cannot
			/// create new colors.
			/// </summary>
			internal EyeColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.EyeColor']/method[@name='toInt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toInt", "()I", "")]
			public unsafe int ToInt ()
			{
				const string __id = "toInt.()I";
				try {
					// InvokeAbstractInt32Method always dispatches virtually on the Java object, so
					// if a constant supplies its own toInt body, that body runs. The int is
					// returned unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.EyeColor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor? ValueOf (string? name)
			{
				// Managed name to Java string local reference, the one argument of valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Exact, case-sensitive match on the Java side. "GRAY" gives the Gray
					// constant, and any unmatched name makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;", __args);
					// Wraps the result and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block frees the string reference whether valueOf returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.EyeColor']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
				try {
					// Each call receives a new Java array in Java declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts that array into managed EyeColor wrappers and takes over
					// its local reference.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor))!;
				} finally {
				}
			}

		}
	}
}
