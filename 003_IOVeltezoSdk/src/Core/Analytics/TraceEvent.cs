/*
 * Exposes a Java enum of trace event kinds, such as INIT, START and COMPLETE, to .NET code through
 * JNI. The Java class stays the only holder of the constants. Each static property reads the
 * matching Java static field on demand and wraps the returned handle, while ValueOf and Values
 * forward to the Java enum's static valueOf and values methods. All of these calls go through the
 * _members table declared at the bottom, which ties the Java class name to this managed type.
 * Local references handed back by JNI become owned by the wrappers that receive them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/TraceEvent", DoNotGenerateAcw=true)]
	public sealed class TraceEvent : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='COMPLETE']"
		[Register ("COMPLETE")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent Complete {
			get {
				// There is no managed field behind this property. Every read crosses into Java to
				// fetch the COMPLETE field and returns a freshly obtained wrapper for it.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("COMPLETE.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='FINISH']"
		[Register ("FINISH")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent Finish {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("FINISH.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='INIT']"
		[Register ("INIT")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent Init {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("INIT.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='IN_PROGRESS']"
		[Register ("IN_PROGRESS")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent InProgress {
			get {
				// The managed name InProgress and the Java name IN_PROGRESS differ. The key, and
				// any string passed to ValueOf, must use the Java spelling with the underscore.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("IN_PROGRESS.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='SKIP']"
		[Register ("SKIP")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent Skip {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("SKIP.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='START']"
		[Register ("START")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent Start {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("START.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/field[@name='VIEW']"
		[Register ("VIEW")]
		public static global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent View {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent>(_members.StaticFields.GetObjectValue("VIEW.Lio/veltezo/sdk/core/analytics/TraceEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Gives internal callers the JNI class handle for this enum. It hides the inherited member
		/// so that the handle refers to this class and not to its Java.Lang.Enum base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// The base object uses this table to find fields and methods on the Java side. The
		/// attributes keep this plumbing member out of debugger windows and editor completion
		/// lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Tells the base class which Java class this wrapper represents, taken from the same
		/// _members table as every other JNI call here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// This is the managed counterpart of ThresholdClass, the .NET type recorded in _members
		/// for this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The runtime uses this when a TraceEvent handle arrives from Java, for example from a
		/// static field or from valueOf. The transfer argument says who owns the incoming
		/// reference.
		/// </summary>
		internal TraceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceEvent;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent ValueOf (string p0)
		{
			// Creates a Java string local reference from the managed name. The reference belongs
			// to this method until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The single argument is held on the stack rather than the heap, which is why the
				// method is declared unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Forwards to Java's valueOf, which needs an exact constant name.
				// ValueOf("IN_PROGRESS") returns the InProgress constant, whereas
				// ValueOf("InProgress") makes the Java side throw because no constant has that
				// name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/TraceEvent;", __args);
				// The returned handle is a local reference. TransferLocalRef lets the resulting
				// wrapper take it over, so this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when valueOf throws. Without this, repeated
				// failed lookups would each leave a local reference behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='TraceEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/veltezo/sdk/core/analytics/TraceEvent;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent[] Values ()
		{
			// Each call asks Java for a new array of all constants and converts it into a managed
			// TraceEvent[], taking ownership of the array reference. The element order is Java's
			// declaration order, not the order of the properties in this class.
			return (global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/veltezo/sdk/core/analytics/TraceEvent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent));
		}
		
		/// <summary>
		/// Created once, the first time the type is used. The slash-separated name must match the
		/// Java class exactly, because every field read and method call above is resolved through
		/// this object.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/TraceEvent", typeof (TraceEvent));
	}
}
