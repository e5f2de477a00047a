/*
 * Gives managed code the three constants of the Java enum FaceImageInfo.FaceImageType, plus its
 * static valueOf and values. As in the other enum wrappers, each member resolves a JNI id through
 * the shared _members table. Each read wraps a fresh local reference, and the wrapper owns it.
 * GetFaceImageType in the outer class returns a plain int, not this type, so nothing here converts
 * between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	public partial class FaceImageInfo
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FaceImageType']"
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType", DoNotGenerateAcw=true)]
		public sealed partial class FaceImageType : global::Java.Lang.Enum {

			/// <summary>
			/// Reads the BASIC static field on every access, with no cache. The outer class's
			/// separate int constant FaceImageTypeBasic is 0.
			/// </summary>
			[global::Android.Runtime.Register ("BASIC")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType Basic {
				get {
					// Field name plus JNI type descriptor. A mismatch with the Java class fails
					// only at run time.
					const string __id = "BASIC.Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes ownership of the local reference. The null-forgiving
					// operator asserts that the enum field is set.
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the FULL_FRONTAL field; FaceImageTypeFullFrontal in the outer class is 1.
			/// </summary>
			[global::Android.Runtime.Register ("FULL_FRONTAL")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType FullFrontal {
				get {
					const string __id = "FULL_FRONTAL.Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the TOKEN_FRONTAL field; FaceImageTypeTokenFrontal is 2.
			/// </summary>
			[global::Android.Runtime.Register ("TOKEN_FRONTAL")]
			public static global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType TokenFrontal {
				get {
					const string __id = "TOKEN_FRONTAL.Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Caches the JNI ids of this Java class for every member of this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType", typeof (FaceImageType));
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
				// Used with ThresholdType by the base class to pick the dispatch mode. For a
				// sealed enum wrapper it always matches.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java constant. It is internal, so no new values can be made from
			/// managed code.
			/// </summary>
			internal FaceImageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FaceImageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType? ValueOf (string? name)
			{
				// Creates the Java string argument from the managed name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java matches names exactly. "BASIC" gives Basic, while "Basic" makes Java
					// throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference even if valueOf threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FaceImageType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;", "")]
			public static unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType [] Values ()
			{
				const string __id = "values.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$FaceImageType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Java hands back a new array per call, in declaration order. GetArray
					// converts it to managed wrappers and takes over its reference.
					return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FaceImageType))!;
				} finally {
				}
			}

		}
	}
}
