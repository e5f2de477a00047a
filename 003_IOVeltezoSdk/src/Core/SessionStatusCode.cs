/*
 * Exposes a Java enum of session outcome codes to C# as a sealed managed wrapper. Managed code can
 * read its constants, look one up by name, list them all, and get or set a message on a constant.
 * Every member goes through the one static _members table, which binds the Java class by its JNI
 * name and resolves fields and methods by name-plus-signature strings. Each call converts the Java
 * references it receives into managed objects or strings and frees the local references it
 * created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core;

/// <summary>
/// Register maps this managed type to the existing Java class. DoNotGenerateAcw stops the build
/// from emitting an Android callable wrapper, since the Java class already exists and this type
/// only fronts it.
/// </summary>
[global::Android.Runtime.Register ("io/veltezo/sdk/core/SessionStatusCode", DoNotGenerateAcw=true)]
public sealed class SessionStatusCode : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_EXPIRED']"
	[Register ("SESSION_EXPIRED")]
	public static SessionStatusCode SessionExpired {
		// Each constant getter reads the Java static field on every access, and this class keeps
		// no cache of its own. The lookup string is the field name followed by its JNI type
		// signature. TransferLocalRef hands the local reference from the field read over to the
		// wrapper, so the caller must not free it.
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_EXPIRED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED']"
	[Register ("SESSION_INVALIDATED")]
	[global::System.Obsolete ("deprecated")]
	public static SessionStatusCode SessionInvalidated {
		// Obsolete makes any C# use of this constant raise a compiler warning. The getter itself
		// works exactly like the others.
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_CAMERA_NOT_AVAILABLE']"
	[Register ("SESSION_INVALIDATED_CAMERA_NOT_AVAILABLE")]
	public static SessionStatusCode SessionInvalidatedCameraNotAvailable {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_CAMERA_NOT_AVAILABLE.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_CAMERA_PERMISSION_NOT_GRANTED']"
	[Register ("SESSION_INVALIDATED_CAMERA_PERMISSION_NOT_GRANTED")]
	public static SessionStatusCode SessionInvalidatedCameraPermissionNotGranted {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_CAMERA_PERMISSION_NOT_GRANTED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_CHIP_VALIDATION_FAILED']"
	[Register ("SESSION_INVALIDATED_CHIP_VALIDATION_FAILED")]
	public static SessionStatusCode SessionInvalidatedChipValidationFailed {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_CHIP_VALIDATION_FAILED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_FACE_RECOGNITION_TOO_MANY_ATTEMPTS']"
	[Register ("SESSION_INVALIDATED_FACE_RECOGNITION_TOO_MANY_ATTEMPTS")]
	public static SessionStatusCode SessionInvalidatedFaceRecognitionTooManyAttempts {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_FACE_RECOGNITION_TOO_MANY_ATTEMPTS.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_OTP_TOO_MANY_ATTEMPTS']"
	[Register ("SESSION_INVALIDATED_OTP_TOO_MANY_ATTEMPTS")]
	public static SessionStatusCode SessionInvalidatedOtpTooManyAttempts {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_OTP_TOO_MANY_ATTEMPTS.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_READING_AUTHENTICATION_FAILED']"
	[Register ("SESSION_INVALIDATED_READING_AUTHENTICATION_FAILED")]
	public static SessionStatusCode SessionInvalidatedReadingAuthenticationFailed {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_READING_AUTHENTICATION_FAILED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_READING_INVALID_DOCUMENT']"
	[Register ("SESSION_INVALIDATED_READING_INVALID_DOCUMENT")]
	public static SessionStatusCode SessionInvalidatedReadingInvalidDocument {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_READING_INVALID_DOCUMENT.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='SESSION_INVALIDATED_READING_NOT_SUPPORTED']"
	[Register ("SESSION_INVALIDATED_READING_NOT_SUPPORTED")]
	public static SessionStatusCode SessionInvalidatedReadingNotSupported {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("SESSION_INVALIDATED_READING_NOT_SUPPORTED.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='UNEXPECTED_ERROR']"
	[Register ("UNEXPECTED_ERROR")]
	public static SessionStatusCode UnexpectedError {
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("UNEXPECTED_ERROR.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/field[@name='USER_CANCEL']"
	[Register ("USER_CANCEL")]
	public static SessionStatusCode UserCancel {
		// Field name strings must match the Java constant exactly, in case and underscores. A
		// misspelt name compiles, and fails only at run time when the field lookup runs.
		get { return global::Java.Lang.Object.GetObject<SessionStatusCode> (_members.StaticFields.GetObjectValue ("USER_CANCEL.Lio/veltezo/sdk/core/SessionStatusCode;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	/// <summary>
	/// Hides the base class_ref with this enum's JNI class handle, taken from the shared _members
	/// table. The handle stays owned by _members and is not released here.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's own _members makes the Java.Lang.Object base resolve members against
	/// this Java class rather than a base one.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the functionality of the application.", Justification = "Type is preserved in Mono Android runtime.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class handle and managed type to
	/// the base runtime. Both are read from _members, so they stay consistent with class_ref.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the functionality of the application.", Justification = "Type is preserved in Mono Android runtime.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:'target Type' argument does not satisfy 'DynamicallyAccessedMemberTypes.NonPublicConstructors' in call to 'System.Type.GetTypeFromHandle(RuntimeTypeHandle)'. The return value of method 'System.Type.TypeHandle.get' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "Type is preserved in Mono Android runtime.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime calls this constructor when it wraps a Java reference in a managed peer, and
	/// transfer says whether the wrapper takes over that reference. Because it is internal and the
	/// class is sealed, outside managed code cannot create or subclass constants.
	/// </summary>
	internal SessionStatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// A single table serves every member of this class, built from the JNI class name and the
	/// managed type. Static initialization finishes before any static member above is first used,
	/// so its position in the file does not matter.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/SessionStatusCode", typeof (SessionStatusCode));

	// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/method[@name='getMessage' and count(parameter)=0]"
	public unsafe string? Message {
		[Register ("getMessage", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getMessage.()Ljava/lang/String;";
			// Calls getMessage nonvirtually on this Java object, then turns the returned local
			// string reference into a managed string and frees it. A null Java string comes back
			// as null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setMessage", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setMessage.(Ljava/lang/String;)V";
			// NewString makes a Java string local reference from the managed value. The finally
			// block deletes it even when the Java call throws, so repeated sets do not pile up
			// local references.
			var native_p0 = JNIEnv.NewString (value);
			try {
				// A one-slot argument array on the stack carries the string handle to setMessage.
				// The stackalloc is why the accessor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/SessionStatusCode;", "")]
	public static unsafe SessionStatusCode? ValueOf (string? p0)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/SessionStatusCode;";
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Matching uses the Java constant name, not the C# property name.
			// ValueOf("USER_CANCEL") returns the same constant as UserCancel, while
			// ValueOf("UserCancel") matches nothing, and the Java side throws, which reaches the
			// caller as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<SessionStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string whether the lookup succeeds or throws, while the result
			// reference is already owned by the returned wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionStatusCode']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lio/veltezo/sdk/core/SessionStatusCode;", "")]
	public static unsafe SessionStatusCode?[]? Values ()
	{
		const string __id = "values.()[Lio/veltezo/sdk/core/SessionStatusCode;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Java's values() returns the constants in declaration order as a fresh Java array.
		// GetArray copies it into a new managed array of wrappers and releases the Java array
		// reference, so changing the returned array leaves the enum untouched.
		return (SessionStatusCode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SessionStatusCode));
	}

}
