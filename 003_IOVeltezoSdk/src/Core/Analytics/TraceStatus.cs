/*
 * Exposes a two-constant Java enum, FAILURE and SUCCESS, to .NET code through JNI. The Failure and
 * Success properties read their Java static fields on each access. ValueOf and Values forward to
 * the Java enum's static valueOf and values methods. All of them resolve through the _members
 * table, which binds the Java class to this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceStatus']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/TraceStatus", DoNotGenerateAcw=true)]
	public sealed class TraceStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceStatus']/field[@name='FAILURE']"
		[Register ("FAILURE")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus Failure {
			get {
				// No value is cached, so every read fetches the FAILURE field through JNI and
				// wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus>(_members.StaticFields.GetObjectValue("FAILURE.Lio/veltezo/sdk/core/analytics/TraceStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus Success {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus>(_members.StaticFields.GetObjectValue("SUCCESS.Lio/veltezo/sdk/core/analytics/TraceStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returns this enum's JNI class handle and hides the member of the same name inherited
		/// from the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Supplies the peer table that the base object uses for JNI lookups. The attributes hide
		/// it from debuggers and editors.
		/// </summary>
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
		/// Used by the runtime to wrap an existing TraceStatus handle. The transfer argument states
		/// who owns the reference.
		/// </summary>
		internal TraceStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceStatus;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus ValueOf (string p0)
		{
			// Creates a Java string from the name. Its local reference is freed in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java requires an exact match, so ValueOf("SUCCESS") gives Success, while
				// "success" makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even if valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/veltezo/sdk/core/analytics/TraceStatus;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus[] Values ()
		{
			// Converts a new Java array of the constants, in Java declaration order, into a
			// managed TraceStatus[].
			return (global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/core/analytics/TraceStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus));
		}
		
		/// <summary>
		/// Initialised on first use of the type. It binds the Java class name to TraceStatus for
		/// all JNI calls above.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/TraceStatus", typeof (TraceStatus));
	}
}
