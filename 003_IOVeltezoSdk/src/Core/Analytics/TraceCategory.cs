/*
 * Exposes a Java enum of trace categories to .NET code through JNI without copying its constants
 * into managed values. Every static property and both static methods go through the shared
 * _members table, which binds the Java class to this managed type. Each constant is read from its
 * Java static field at every access. ValueOf and Values call the Java enum's own valueOf and
 * values methods, so the set of constants is defined only on the Java side. Handles returned by
 * JNI are local references, and TransferLocalRef passes their ownership to the wrapper that
 * receives them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/TraceCategory", DoNotGenerateAcw=true)]
	public sealed class TraceCategory : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='ACCOUNT_RECOVERY']"
		[Register ("ACCOUNT_RECOVERY")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory AccountRecovery {
			// Nothing is cached here. Each read does a JNI static field lookup and wraps the
			// result, so code that reads a category many times in a loop can keep it in a local
			// variable instead.
			get {
				// The lookup key is the Java field name, a dot, and the field's JNI type
				// descriptor. If either part does not match the Java class, the lookup fails when
				// it runs, not when it compiles.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("ACCOUNT_RECOVERY.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='ENROLLMENT']"
		[Register ("ENROLLMENT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory Enrollment {
			get {
				// This uses the same field-read pattern as AccountRecovery. The key must keep the
				// exact upper-case Java name ENROLLMENT, because JNI field lookups are
				// case-sensitive.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("ENROLLMENT.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='FACE_SESSION']"
		[Register ("FACE_SESSION")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory FaceSession {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("FACE_SESSION.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='LOOKUP']"
		[Register ("LOOKUP")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory Lookup {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("LOOKUP.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='READING']"
		[Register ("READING")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory Reading {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("READING.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/field[@name='SDK']"
		[Register ("SDK")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory Sdk {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory>(_members.StaticFields.GetObjectValue("SDK.Lio/veltezo/sdk/core/analytics/TraceCategory;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returns the raw JNI class handle held by _members. The new modifier hides the inherited
		/// member of the same name, so code that reaches it through TraceCategory gets this enum's
		/// class and not Java.Lang.Enum's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Overriding JniPeerMembers makes the base Java.Lang.Object resolve fields and methods
		/// against this enum's class. The two attributes only hide the member from debugger views
		/// and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and the managed type
		/// that this wrapper stands for. Both are read from the same _members table.
		/// </summary>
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
		/// The runtime calls this constructor when it wraps an existing Java reference. The
		/// transfer argument says whether the wrapper takes over that reference or leaves it with
		/// the caller. Because the constructor is internal, other assemblies cannot build a
		/// category from an arbitrary handle.
		/// </summary>
		internal TraceCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceCategory;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory ValueOf (string p0)
		{
			// Turns the managed string into a Java string local reference. This method owns that
			// reference, which is why the finally block frees it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A single stack slot holds the one argument. stackalloc avoids a heap allocation
				// and is the reason the method is marked unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the constant name exactly. ValueOf("LOOKUP") yields the
				// Lookup constant, while "Lookup" or "lookup" makes the Java side throw instead of
				// returning a value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether valueOf returned or threw, so the Java string's local
				// reference is always released. The JNI local reference table has a limited size.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceCategory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/veltezo/sdk/core/analytics/TraceCategory;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory[] Values ()
		{
			// Java's values() returns a new array on every call. GetArray turns it into a managed
			// TraceCategory[] and takes ownership of the array's local reference. The elements
			// come in Java declaration order, which need not match the alphabetical order of the
			// properties above.
			return (global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/core/analytics/TraceCategory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory));
		}
		
		/// <summary>
		/// This is initialised once, when the type is first used and before any property or method
		/// above runs. It binds the slash-separated Java class name to this managed type, and every
		/// JNI call in the class goes through it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/TraceCategory", typeof (TraceCategory));
	}
}
