/*
 * Exposes a second Java enum, of session task kinds, to C# through the same binding pattern: five
 * constants read from Java static fields, lookup by name, and listing of all values. One static
 * _members table ties the managed type to its Java class and resolves each field and method by a
 * name-plus-signature string. Unlike the status codes, this type has no message property and no
 * settable member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core;

/// <summary>
/// As with the status codes, no callable wrapper is generated, so the managed type only fronts the
/// existing Java class.
/// </summary>
[global::Android.Runtime.Register ("io/veltezo/sdk/core/SessionTask", DoNotGenerateAcw=true)]
public sealed class SessionTask : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/field[@name='BACKGROUND_CHECK']"
	[Register ("BACKGROUND_CHECK")]
	public static SessionTask BackgroundCheck {
		// Each access reads the Java field again and passes the returned local reference to the
		// wrapper, which then owns it. A misspelt field name here fails only at run time.
		get { return global::Java.Lang.Object.GetObject<SessionTask> (_members.StaticFields.GetObjectValue ("BACKGROUND_CHECK.Lio/veltezo/sdk/core/SessionTask;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/field[@name='FACE']"
	[Register ("FACE")]
	public static SessionTask Face {
		get { return global::Java.Lang.Object.GetObject<SessionTask> (_members.StaticFields.GetObjectValue ("FACE.Lio/veltezo/sdk/core/SessionTask;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/field[@name='LOOKUP']"
	[Register ("LOOKUP")]
	public static SessionTask Lookup {
		get { return global::Java.Lang.Object.GetObject<SessionTask> (_members.StaticFields.GetObjectValue ("LOOKUP.Lio/veltezo/sdk/core/SessionTask;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/field[@name='READING']"
	[Register ("READING")]
	public static SessionTask Reading {
		get { return global::Java.Lang.Object.GetObject<SessionTask> (_members.StaticFields.GetObjectValue ("READING.Lio/veltezo/sdk/core/SessionTask;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/field[@name='SCAN']"
	[Register ("SCAN")]
	public static SessionTask Scan {
		get { return global::Java.Lang.Object.GetObject<SessionTask> (_members.StaticFields.GetObjectValue ("SCAN.Lio/veltezo/sdk/core/SessionTask;").Handle, JniHandleOwnership.TransferLocalRef); }
	}

	/// <summary>
	/// Hides the base class_ref with this enum's JNI class handle, which stays owned by _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's _members makes base-class member lookups resolve against this Java
	/// class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the functionality of the application.", Justification = "Type is preserved in Mono Android runtime.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Both threshold members report this binding's own Java class and managed type, read from
	/// _members.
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
	/// The runtime calls this when wrapping a Java reference. Being internal on a sealed class, it
	/// keeps outside managed code from making new constants.
	/// </summary>
	internal SessionTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This table serves all members here. Static initialization completes before any static member
	/// is first used, so its place in the file does not matter.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/SessionTask", typeof (SessionTask));

	// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/SessionTask;", "")]
	public static unsafe SessionTask? ValueOf (string? p0)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/SessionTask;";
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Matching uses the Java constant name: ValueOf("FACE") returns the same constant as
			// Face, while ValueOf("Face") makes the Java side throw, surfacing as a managed
			// exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<SessionTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string even if the lookup throws. The result reference already
			// belongs to the returned wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='SessionTask']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lio/veltezo/sdk/core/SessionTask;", "")]
	public static unsafe SessionTask?[]? Values ()
	{
		const string __id = "values.()[Lio/veltezo/sdk/core/SessionTask;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// The constants arrive in declaration order in a fresh Java array. GetArray copies them
		// into a new managed array and releases the Java reference, so edits to the result do not
		// affect the enum.
		return (SessionTask?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SessionTask));
	}

}
