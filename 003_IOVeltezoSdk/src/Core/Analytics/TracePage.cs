/*
 * Wraps a Java enum whose constants name the pages that trace events refer to, such as FACE,
 * LOOKUP and SCAN. Nothing is stored on the managed side. Each property reads the Java static
 * field with the same name when it is accessed, and ValueOf and Values call the Java enum's static
 * methods. The _members table at the end provides the JNI class binding that every member uses.
 * Handles coming back from JNI are local references that the receiving wrapper takes ownership of.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/TracePage", DoNotGenerateAcw=true)]
	public sealed class TracePage : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='BACKGROUND_CHECK']"
		[Register ("BACKGROUND_CHECK")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage BackgroundCheck {
			get {
				// Each access performs a new JNI static field read for BACKGROUND_CHECK. The key
				// pairs the field name with its type descriptor, separated by a dot.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("BACKGROUND_CHECK.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='FACE']"
		[Register ("FACE")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage Face {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("FACE.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='LOOKUP']"
		[Register ("LOOKUP")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage Lookup {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("LOOKUP.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='LOOKUP_OTP']"
		[Register ("LOOKUP_OTP")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage LookupOtp {
			get {
				// The managed name LookupOtp maps to the Java field LOOKUP_OTP. Only the Java
				// spelling works in the key or in a ValueOf call.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("LOOKUP_OTP.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='READ']"
		[Register ("READ")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage Read {
			get {
				// Read and Scan follow the same pattern. Any field that is renamed on the Java
				// side needs this key string changed to match, or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("READ.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/field[@name='SCAN']"
		[Register ("SCAN")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TracePage Scan {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage>(_members.StaticFields.GetObjectValue("SCAN.Lio/veltezo/sdk/core/analytics/TracePage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returns the JNI class handle for TracePage. The new modifier hides the member inherited
		/// from the enum base class so that this class's handle is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// The base object resolves JNI members through this table. The attributes only keep it out
		/// of debuggers and completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType together identify this wrapper's Java class and managed
		/// type to the base class.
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
		/// The runtime invokes this when wrapping a TracePage handle that already exists in Java.
		/// The transfer argument decides whether the new wrapper owns that reference.
		/// </summary>
		internal TracePage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TracePage;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TracePage ValueOf (string p0)
		{
			// The managed name becomes a Java string local reference, which this method must free,
			// and does so in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf compares whole names exactly. ValueOf("LOOKUP") returns Lookup
				// and not LookupOtp, and a name with no matching constant makes the Java side
				// throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TracePage;", __args);
				// The result handle's ownership moves to the wrapper through TransferLocalRef, so
				// it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string on both the success path and the exception path,
				// keeping the JNI local reference table from filling up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TracePage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/veltezo/sdk/core/analytics/TracePage;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TracePage[] Values ()
		{
			// Builds a managed TracePage[] from a new Java array of all constants, in Java
			// declaration order. GetArray takes ownership of the array's local reference.
			return (global::IO.Veltezo.Sdk.Core.Analytics.TracePage[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/core/analytics/TracePage;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Analytics.TracePage));
		}
		
		/// <summary>
		/// Created on the type's first use, before any member above runs. It links the Java class
		/// name to TracePage for every JNI call in this class.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/TracePage", typeof (TracePage));
	}
}
