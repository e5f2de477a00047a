/*
 * Exposes a Java enum of analytics trace status codes to .NET as a sealed wrapper class whose only
 * constructor is internal and wraps an existing Java reference. One static JniPeerMembers object,
 * created per type, holds the JNI class and is shared by every member. The threshold overrides
 * report that class and this managed type to the base Java.Lang.Object. ValueOf and Values call
 * the enum's static valueOf and values methods. Each static property reads one enum constant field
 * by its exact Java name and type descriptor. Every access crosses JNI and wraps the returned
 * local reference in a TraceStatusCode, and this class stores no constant values itself.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics {
	// Metadata.xml XPath enum reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/TraceStatusCode", DoNotGenerateAcw=true)]
	public sealed class TraceStatusCode : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup object for the Java class named in its first argument, tied to this
		/// managed type. JniPeerMembers keeps the method and field IDs it resolves, keyed by the
		/// strings used below, so each key is resolved once and reused. The class name must match
		/// the Register attribute on the type, and if it names no loadable Java class, every lookup
		/// that depends on it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/TraceStatusCode", typeof (TraceStatusCode));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference directly. The `new` modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reading JniPeerType resolves the class on first use. The handle belongs to the
				// members object, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and editor listings. This override hands the peer infrastructure
		/// this type's shared members object instead of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same instance on every call, so all lookups for this type share one
			// cache.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Comes from the same members object as class_ref, so both always name the same Java
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(TraceStatusCode) passed when _members was created,
			// which keeps this value paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer states what the wrapper does
		/// with the handle it receives. Because the constructor is internal, code outside this
		/// assembly gets instances only through ValueOf, Values or the static properties, whose
		/// GetObject and GetArray calls rely on a constructor of this shape.
		/// </summary>
		internal TraceStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceStatusCode;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ValueOf (string p0)
		{
			// Turns the managed name into a new Java string local reference. The lookup matches
			// the exact constant name, as Java's enum valueOf requires: "USER_CANCEL" gives the
			// USER_CANCEL constant, while "UserCancel" or "user_cancel" make Java throw
			// IllegalArgumentException, which reaches the caller as a managed exception after the
			// finally block has run.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, so the call needs no heap array. The method is
				// unsafe only because of this pointer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key joins the Java method name and its JNI signature with a dot, and the
				// members object resolves the static method ID from it once. The signature reads
				// as one java.lang.String in and one TraceStatusCode out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceStatusCode;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// consumed here and must not be deleted again.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the string's local reference never
				// outlives this method and does not hold a slot in the thread's local reference
				// table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/veltezo/sdk/core/analytics/TraceStatusCode;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode[] Values ()
		{
			// Calls the static values method with a null argument pointer, since it takes no
			// arguments, and GetArray turns the returned Java array into a managed
			// TraceStatusCode[], taking over the array's local reference. Java builds a fresh
			// array on each call, in the enum's declaration order, which need not match the
			// alphabetical order of the properties below.
			return (global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/core/analytics/TraceStatusCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='CAMERA_PERMISSION_NOT_GRANTED']"
		[Register ("CAMERA_PERMISSION_NOT_GRANTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode CameraPermissionNotGranted {
			// Each read repeats the JNI static field read and builds a wrapper, so code that
			// checks this value often can keep the returned object instead of reading the property
			// again.
			get {
				// The key is the field name, a dot, then the type descriptor:
				// "CAMERA_PERMISSION_NOT_GRANTED" + "." + "L" + the class path + ";".
				var __id = _members.StaticFields.GetObjectValue ("CAMERA_PERMISSION_NOT_GRANTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				// GetObjectValue returns a local reference, and TransferLocalRef lets the wrapper
				// take it over so nothing is left behind per read.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='CAMERA_NOT_AVAILABLE']"
		[Register ("CAMERA_NOT_AVAILABLE")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode CameraNotAvailable {
			// Reads the CAMERA_NOT_AVAILABLE field. A static field read needs no instance, only
			// the class held by _members.
			get {
				var __id = _members.StaticFields.GetObjectValue ("CAMERA_NOT_AVAILABLE.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_BLUR_DETECTED']"
		[Register ("FACE_BLUR_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceBlurDetected {
			// Renaming this C# property leaves the lookup intact, because only the key string
			// names the Java field FACE_BLUR_DETECTED.
			get {
				var __id = _members.StaticFields.GetObjectValue ("FACE_BLUR_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_EYES_CLOSED_DETECTED']"
		[Register ("FACE_EYES_CLOSED_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceEyesClosedDetected {
			get {
				// Java enum constants are single instances, so every read here refers to the same
				// Java FACE_EYES_CLOSED_DETECTED object.
				var __id = _members.StaticFields.GetObjectValue ("FACE_EYES_CLOSED_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_EYES_COVER_DETECTED']"
		[Register ("FACE_EYES_COVER_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceEyesCoverDetected {
			get {
				// Name(), inherited from java.lang.Enum, returns the exact constant name, here
				// "FACE_EYES_COVER_DETECTED", which ValueOf accepts back.
				var __id = _members.StaticFields.GetObjectValue ("FACE_EYES_COVER_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_EYES_SHADOW_DETECTED']"
		[Register ("FACE_EYES_SHADOW_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceEyesShadowDetected {
			get {
				// Ordinal() of this value follows the Java enum's declaration order, not the order
				// of properties in this class.
				var __id = _members.StaticFields.GetObjectValue ("FACE_EYES_SHADOW_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_DARK_ENVIRONMENT_DETECTED']"
		[Register ("FACE_DARK_ENVIRONMENT_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceDarkEnvironmentDetected {
			get {
				// The descriptor after the dot states the field's type, so a field of the same
				// name with another type would not match this key.
				var __id = _members.StaticFields.GetObjectValue ("FACE_DARK_ENVIRONMENT_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_INCORRECT_POSITION_DETECTED']"
		[Register ("FACE_INCORRECT_POSITION_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceIncorrectPositionDetected {
			get {
				// Separate from ScanDocumentIncorrectPositionDetected: the two are different Java
				// constants with different keys, so one cannot stand in for the other.
				var __id = _members.StaticFields.GetObjectValue ("FACE_INCORRECT_POSITION_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_INCORRECT_DISTANCE_DETECTED']"
		[Register ("FACE_INCORRECT_DISTANCE_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceIncorrectDistanceDetected {
			get {
				// The returned local reference is handed over by TransferLocalRef, so this getter
				// needs no cleanup block, unlike ValueOf.
				var __id = _members.StaticFields.GetObjectValue ("FACE_INCORRECT_DISTANCE_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_FAILED']"
		[Register ("FACE_LIVENESS_FAILED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessFailed {
			get {
				// ValueOf("FACE_LIVENESS_FAILED") resolves to the same Java constant that this
				// getter reads.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_FAILED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_MOVE_CLOSER']"
		[Register ("FACE_LIVENESS_MOVE_CLOSER")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessMoveCloser {
			get {
				// A typo in this key still compiles, and the mismatch shows up only at run time,
				// when this getter first performs the lookup.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_MOVE_CLOSER.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_MOVE_FURTHER']"
		[Register ("FACE_LIVENESS_MOVE_FURTHER")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessMoveFurther {
			get {
				// Each call goes through JNI, so when reading inside a loop, keep the result in a
				// local variable.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_MOVE_FURTHER.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_TILT_LEFT']"
		[Register ("FACE_LIVENESS_TILT_LEFT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessTiltLeft {
			get {
				// Reads FACE_LIVENESS_TILT_LEFT. The TiltRight getter below reads a different
				// field, so the two values are never the same constant.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_TILT_LEFT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_TILT_RIGHT']"
		[Register ("FACE_LIVENESS_TILT_RIGHT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessTiltRight {
			get {
				// CompareTo from java.lang.Enum orders this value against TiltLeft by ordinal,
				// that is, by Java declaration position.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_TILT_RIGHT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_TURN_LEFT']"
		[Register ("FACE_LIVENESS_TURN_LEFT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessTurnLeft {
			get {
				// Goes through the shared _members, which keeps the field ID for this key after
				// the first read.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_TURN_LEFT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_LIVENESS_TURN_RIGHT']"
		[Register ("FACE_LIVENESS_TURN_RIGHT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceLivenessTurnRight {
			get {
				// Wraps FACE_LIVENESS_TURN_RIGHT, and the generic argument of GetObject makes
				// TraceStatusCode the result type.
				var __id = _members.StaticFields.GetObjectValue ("FACE_LIVENESS_TURN_RIGHT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_MOUTH_COVER_DETECTED']"
		[Register ("FACE_MOUTH_COVER_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceMouthCoverDetected {
			get {
				// Name() on the result yields "FACE_MOUTH_COVER_DETECTED", the same text as the
				// field part of the key.
				var __id = _members.StaticFields.GetObjectValue ("FACE_MOUTH_COVER_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_MULTIPLE_FACES_DETECTED']"
		[Register ("FACE_MULTIPLE_FACES_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceMultipleFacesDetected {
			get {
				// Takes no arguments, so the only input to this lookup is the constant key string
				// for FACE_MULTIPLE_FACES_DETECTED.
				var __id = _members.StaticFields.GetObjectValue ("FACE_MULTIPLE_FACES_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_NO_MATCH']"
		[Register ("FACE_NO_MATCH")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceNoMatch {
			get {
				// The key and the Register name both say FACE_NO_MATCH, and they must agree for
				// the mapping and the lookup to refer to one field.
				var __id = _members.StaticFields.GetObjectValue ("FACE_NO_MATCH.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_RECOGNITION_TOO_MANY_ATTEMPTS']"
		[Register ("FACE_RECOGNITION_TOO_MANY_ATTEMPTS")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceRecognitionTooManyAttempts {
			get {
				// Returns the FACE_RECOGNITION_TOO_MANY_ATTEMPTS constant. These values cannot be
				// C# switch case labels, because they are properties and not compile-time
				// constants.
				var __id = _members.StaticFields.GetObjectValue ("FACE_RECOGNITION_TOO_MANY_ATTEMPTS.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_SHADOW_DETECTED']"
		[Register ("FACE_SHADOW_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceShadowDetected {
			get {
				// Separate from FaceEyesShadowDetected above, since each has its own field name in
				// the key.
				var __id = _members.StaticFields.GetObjectValue ("FACE_SHADOW_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_SPOTLIGHT_DETECTED']"
		[Register ("FACE_SPOTLIGHT_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceSpotlightDetected {
			get {
				// Read-only: the property has no setter, and StaticFields is used here only to
				// read the field value.
				var __id = _members.StaticFields.GetObjectValue ("FACE_SPOTLIGHT_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='FACE_TIMEOUT']"
		[Register ("FACE_TIMEOUT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode FaceTimeout {
			get {
				// Reads FACE_TIMEOUT. The property name drops the underscores and capitalises each
				// word of the Java name.
				var __id = _members.StaticFields.GetObjectValue ("FACE_TIMEOUT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='LOOKUP_ID_NOT_FOUND']"
		[Register ("LOOKUP_ID_NOT_FOUND")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode LookupIdNotFound {
			get {
				// Example of the mapping: LOOKUP_ID_NOT_FOUND becomes LookupIdNotFound, with ID
				// written as Id.
				var __id = _members.StaticFields.GetObjectValue ("LOOKUP_ID_NOT_FOUND.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='LOOKUP_INVALID_INPUT']"
		[Register ("LOOKUP_INVALID_INPUT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode LookupInvalidInput {
			get {
				// ValueOf("LOOKUP_INVALID_INPUT") and this getter reach the same Java object by
				// different JNI routes: a static method call versus a static field read.
				var __id = _members.StaticFields.GetObjectValue ("LOOKUP_INVALID_INPUT.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='LOOKUP_OTP_TOO_MANY_ATTEMPTS']"
		[Register ("LOOKUP_OTP_TOO_MANY_ATTEMPTS")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode LookupOtpTooManyAttempts {
			get {
				// Otp in the property name is OTP in the Java field name, and only the key
				// string's spelling matters for the lookup.
				var __id = _members.StaticFields.GetObjectValue ("LOOKUP_OTP_TOO_MANY_ATTEMPTS.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_AUTHENTICATION_FAILED']"
		[Register ("READ_AUTHENTICATION_FAILED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadAuthenticationFailed {
			get {
				// GetObjectValue yields a JniObjectReference whose Handle, the raw local reference
				// to READ_AUTHENTICATION_FAILED, is passed on to GetObject.
				var __id = _members.StaticFields.GetObjectValue ("READ_AUTHENTICATION_FAILED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_CHIP_VALIDATION_FAILED']"
		[Register ("READ_CHIP_VALIDATION_FAILED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadChipValidationFailed {
			get {
				// A static lookup only: no TraceStatusCode instance is needed, because Java enum
				// constants are static fields of the enum class.
				var __id = _members.StaticFields.GetObjectValue ("READ_CHIP_VALIDATION_FAILED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_DOCUMENT_DISCONNECTED']"
		[Register ("READ_DOCUMENT_DISCONNECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadDocumentDisconnected {
			get {
				// One JNI field read and one wrapper per call, and nothing in this getter stores
				// the result.
				var __id = _members.StaticFields.GetObjectValue ("READ_DOCUMENT_DISCONNECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_DOCUMENT_INVALID_SIGNATURE']"
		[Register ("READ_DOCUMENT_INVALID_SIGNATURE")]
		[global::System.Obsolete ("deprecated")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadDocumentInvalidSignature {
			// Marked Obsolete, so callers get a build warning, yet the getter still reads
			// READ_DOCUMENT_INVALID_SIGNATURE the same way as the other getters.
			get {
				var __id = _members.StaticFields.GetObjectValue ("READ_DOCUMENT_INVALID_SIGNATURE.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_DOCUMENT_VALIDATION_FAILED']"
		[Register ("READ_DOCUMENT_VALIDATION_FAILED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadDocumentValidationFailed {
			// A different field from ReadChipValidationFailed, although both Java names end in
			// VALIDATION_FAILED.
			get {
				var __id = _members.StaticFields.GetObjectValue ("READ_DOCUMENT_VALIDATION_FAILED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_NFC_DOCUMENT_NOT_SUPPORTED']"
		[Register ("READ_NFC_DOCUMENT_NOT_SUPPORTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadNfcDocumentNotSupported {
			// Nfc in the property maps back to NFC in READ_NFC_DOCUMENT_NOT_SUPPORTED, the
			// spelling this key uses.
			get {
				var __id = _members.StaticFields.GetObjectValue ("READ_NFC_DOCUMENT_NOT_SUPPORTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='READ_NFC_UNAVAILABLE']"
		[Register ("READ_NFC_UNAVAILABLE")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ReadNfcUnavailable {
			// Returns READ_NFC_UNAVAILABLE. The array from Values() also holds this constant, at
			// the index its ordinal gives.
			get {
				var __id = _members.StaticFields.GetObjectValue ("READ_NFC_UNAVAILABLE.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_AGE_VERIFICATION_FAILED']"
		[Register ("SCAN_DOCUMENT_AGE_VERIFICATION_FAILED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentAgeVerificationFailed {
			// The descriptor part of this key is the same for every getter in this class, because
			// every constant has the enum's own type, and only the field name changes.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_AGE_VERIFICATION_FAILED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_BACK_PROCESSED']"
		[Register ("SCAN_DOCUMENT_BACK_PROCESSED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentBackProcessed {
			// Reads SCAN_DOCUMENT_BACK_PROCESSED. ToString() on the wrapper calls Java toString,
			// which for an enum returns the constant name unless the enum overrides it.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_BACK_PROCESSED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_BLUR_DETECTED']"
		[Register ("SCAN_DOCUMENT_BLUR_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentBlurDetected {
			// Separate from FaceBlurDetected: the condition word is the same, but the Java
			// constant and key are different.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_BLUR_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_DARK_ENVIRONMENT_DETECTED']"
		[Register ("SCAN_DOCUMENT_DARK_ENVIRONMENT_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentDarkEnvironmentDetected {
			// Reads the SCAN_DOCUMENT_DARK_ENVIRONMENT_DETECTED field through StaticFields of the
			// shared members object.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_DARK_ENVIRONMENT_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_EXPIRED']"
		[Register ("SCAN_DOCUMENT_EXPIRED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentExpired {
			// GetObject is generic here, so the result is already typed TraceStatusCode and the
			// call site needs no cast.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_EXPIRED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_FINGER_DETECTED']"
		[Register ("SCAN_DOCUMENT_FINGER_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentFingerDetected {
			// Ordinal() on this result gives the zero-based position of
			// SCAN_DOCUMENT_FINGER_DETECTED in the Java declaration.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_FINGER_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_FRONT_BACK_MISMATCH']"
		[Register ("SCAN_DOCUMENT_FRONT_BACK_MISMATCH")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentFrontBackMismatch {
			// Returns SCAN_DOCUMENT_FRONT_BACK_MISMATCH, which is distinct from FrontProcessed and
			// BackProcessed, as each of those reads its own field.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_FRONT_BACK_MISMATCH.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_FRONT_PROCESSED']"
		[Register ("SCAN_DOCUMENT_FRONT_PROCESSED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentFrontProcessed {
			// Reaches SCAN_DOCUMENT_FRONT_PROCESSED through the static field path, whereas ValueOf
			// would reach it through the static valueOf method.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_FRONT_PROCESSED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_GLARE_DETECTED']"
		[Register ("SCAN_DOCUMENT_GLARE_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentGlareDetected {
			// GetObject consumes the local reference from GetObjectValue, and it is not used again
			// after this line.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_GLARE_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_ID_PHOTO_BAD_QUALITY_DETECTED']"
		[Register ("SCAN_DOCUMENT_ID_PHOTO_BAD_QUALITY_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIdPhotoBadQualityDetected {
			// IdPhoto corresponds to ID_PHOTO in the Java name, and the key keeps the Java
			// spelling exactly.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_ID_PHOTO_BAD_QUALITY_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_ID_PHOTO_TAMPERING_DETECTED']"
		[Register ("SCAN_DOCUMENT_ID_PHOTO_TAMPERING_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIdPhotoTamperingDetected {
			// Reads SCAN_DOCUMENT_ID_PHOTO_TAMPERING_DETECTED. No argument or instance state feeds
			// into this lookup.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_ID_PHOTO_TAMPERING_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_INCORRECT_DISTANCE_DETECTED']"
		[Register ("SCAN_DOCUMENT_INCORRECT_DISTANCE_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIncorrectDistanceDetected {
			// The document counterpart of FaceIncorrectDistanceDetected, with its own field and
			// its own key.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_INCORRECT_DISTANCE_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_INCORRECT_POSITION_DETECTED']"
		[Register ("SCAN_DOCUMENT_INCORRECT_POSITION_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIncorrectPositionDetected {
			// The field ID for SCAN_DOCUMENT_INCORRECT_POSITION_DETECTED is resolved on the first
			// read and reused afterwards.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_INCORRECT_POSITION_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_INCORRECT_SIDE_DETECTED']"
		[Register ("SCAN_DOCUMENT_INCORRECT_SIDE_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIncorrectSideDetected {
			// Returns SCAN_DOCUMENT_INCORRECT_SIDE_DETECTED as a TraceStatusCode wrapper that
			// holds a reference to the Java constant.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_INCORRECT_SIDE_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_INCORRECT_TYPE_DETECTED']"
		[Register ("SCAN_DOCUMENT_INCORRECT_TYPE_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentIncorrectTypeDetected {
			// Name() on this result returns "SCAN_DOCUMENT_INCORRECT_TYPE_DETECTED", the same text
			// as the field part of the key.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_INCORRECT_TYPE_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_NOT_RECOGNIZED']"
		[Register ("SCAN_DOCUMENT_NOT_RECOGNIZED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentNotRecognized {
			// As with every getter here, a misspelt key for SCAN_DOCUMENT_NOT_RECOGNIZED would
			// show up only at run time.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_NOT_RECOGNIZED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_PRINT_DETECTED']"
		[Register ("SCAN_DOCUMENT_PRINT_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentPrintDetected {
			// Since these values cannot be case labels, switching on the Name() string, here
			// "SCAN_DOCUMENT_PRINT_DETECTED", is one way to branch over them.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_PRINT_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SCAN_DOCUMENT_SCREEN_DETECTED']"
		[Register ("SCAN_DOCUMENT_SCREEN_DETECTED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode ScanDocumentScreenDetected {
			// Reads SCAN_DOCUMENT_SCREEN_DETECTED, a separate field from the one
			// ScanDocumentPrintDetected reads.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SCAN_DOCUMENT_SCREEN_DETECTED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SESSION_EXPIRED']"
		[Register ("SESSION_EXPIRED")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode SessionExpired {
			// Reads SESSION_EXPIRED. Unlike SessionInvalidated below, this member carries no
			// Obsolete attribute.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SESSION_EXPIRED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='SESSION_INVALIDATED']"
		[Register ("SESSION_INVALIDATED")]
		[global::System.Obsolete ("deprecated")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode SessionInvalidated {
			// Marked Obsolete like ReadDocumentInvalidSignature, but the attribute does not change
			// how SESSION_INVALIDATED is looked up.
			get {
				var __id = _members.StaticFields.GetObjectValue ("SESSION_INVALIDATED.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='UNEXPECTED_ERROR']"
		[Register ("UNEXPECTED_ERROR")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode UnexpectedError {
			// The getter has no fallback value, so a failed lookup throws rather than returning
			// this UNEXPECTED_ERROR code.
			get {
				var __id = _members.StaticFields.GetObjectValue ("UNEXPECTED_ERROR.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/enum[@name='TraceStatusCode']/field[@name='USER_CANCEL']"
		[Register ("USER_CANCEL")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode UserCancel {
			// Reads USER_CANCEL. The wrapper's Name() gives "USER_CANCEL", and ToString() gives
			// the Java toString result.
			get {
				var __id = _members.StaticFields.GetObjectValue ("USER_CANCEL.Lio/veltezo/sdk/core/analytics/TraceStatusCode;");
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
