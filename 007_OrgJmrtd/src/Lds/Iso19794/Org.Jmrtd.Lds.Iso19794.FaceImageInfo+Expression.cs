/*
 * Gives managed code access to the Java enum FaceImageInfo.Expression: its constants, its static
 * valueOf and its static values. Every member works through the shared _members table, which is
 * bound to the Java class by its JNI name. Reading a constant does a JNI static field lookup, then
 * wraps the returned local reference in a managed peer that takes ownership of it. ValueOf maps a
 * constant name to its wrapper, and Values lists every constant. Unlike EyeColor and HairColor,
 * this wrapper has no ToInt, so nothing here converts to or from the Expression* short constants
 * of the outer class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Expression']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$Expression", DoNotGenerateAcw=true)]
		public sealed partial class Expression : global::Java.Lang.Enum {

			/// <summary>
			/// Each read does a fresh JNI field lookup and builds a wrapper, with no cached copy
			/// kept here. Nothing shown guarantees that two reads give the same managed object, so
			/// compare constants with Equals, which defers to the Java object.
			/// </summary>
			[global::Android.Runtime.Register ("EYES_LOOKING_AWAY")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression EyesLookingAway {
				get {
					// The id joins the Java field name and its JNI type descriptor with a dot. If
					// either part stops matching the Java class, the lookup fails at run time; the
					// build does not catch it.
					const string __id = "EYES_LOOKING_AWAY.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					// GetObjectValue returns a JNI local reference to the enum constant held in
					// the static field.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef gives that local reference to the wrapper, which then owns
					// and releases it. The null-forgiving operator asserts that an enum constant
					// field is never null.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the FROWNING field the same way. The outer class declares ExpressionFrowning
			/// as the short 7, a separate plain number that nothing in this wrapper maps to or
			/// from.
			/// </summary>
			[global::Android.Runtime.Register ("FROWNING")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression Frowning {
				get {
					const string __id = "FROWNING.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the NEUTRAL field. The outer class's matching short constant ExpressionNeutral
			/// is 1.
			/// </summary>
			[global::Android.Runtime.Register ("NEUTRAL")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression Neutral {
				get {
					const string __id = "NEUTRAL.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the RAISED_EYEBROWS field. ExpressionRaisedEyebrows in the outer class is 4.
			/// </summary>
			[global::Android.Runtime.Register ("RAISED_EYEBROWS")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression RaisedEyebrows {
				get {
					const string __id = "RAISED_EYEBROWS.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the SMILE_CLOSED field. The short constant ExpressionSmileClosed is 2.
			/// </summary>
			[global::Android.Runtime.Register ("SMILE_CLOSED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression SmileClosed {
				get {
					const string __id = "SMILE_CLOSED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the SMILE_OPEN field. The short constant ExpressionSmileOpen is 3.
			/// </summary>
			[global::Android.Runtime.Register ("SMILE_OPEN")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression SmileOpen {
				get {
					const string __id = "SMILE_OPEN.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the SQUINTING field. The short constant ExpressionSquinting is 6.
			/// </summary>
			[global::Android.Runtime.Register ("SQUINTING")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression Squinting {
				get {
					const string __id = "SQUINTING.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the UNSPECIFIED field. The outer class's ExpressionUnspecified is 0.
			/// </summary>
			[global::Android.Runtime.Register ("UNSPECIFIED")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression Unspecified {
				get {
					const string __id = "UNSPECIFIED.Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Caches field and method ids for the Java class named here. Every getter and method
			/// in this type resolves its id string through it, and static initialization finishes
			/// before the first getter can use it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$Expression", typeof (Expression));
			/// <summary>
			/// Hides the inherited class_ref with the JNI class reference of this enum, taken from
			/// _members.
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
			/// Wraps an existing Java constant from a raw reference; the transfer flag says whether
			/// the wrapper takes over that reference. It is internal, so outside code cannot make
			/// new constants.
			/// </summary>
			internal Expression (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Expression']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression? ValueOf (string? name)
			{
				// Creates a Java string local reference from the managed name, to pass as the one
				// argument.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Reserves one argument slot on the stack; the call signature takes a single
					// String.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf matches names exactly and is case sensitive.
					// "SMILE_OPEN" yields the SmileOpen constant. "smile_open" makes Java throw,
					// and that exception surfaces in managed code.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;", __args);
					// Wraps and takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Running this in finally frees the string reference even when valueOf throws.
					// Otherwise each failed call would leave a local reference in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.Expression']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$Expression;";
				try {
					// Java's values() returns a new array in Java declaration order on every call.
					// That order need not match the alphabetical order of the properties above.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the Java array into a managed array of Expression wrappers
					// and takes over the array's local reference.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.Expression))!;
				} finally {
				}
			}

		}
	}
}
