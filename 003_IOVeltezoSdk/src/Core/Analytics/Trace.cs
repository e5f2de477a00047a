/*
 * Exposes a Java trace record to managed code through a sealed wrapper. The constructor creates
 * the Java object from ten values, and each getter, componentN method, Copy and NeedsRateLimiting
 * makes one JNI call. Every call goes through the shared static _members table, keyed by the
 * member name joined to its JNI descriptor. Every call is made non-virtually, so the Java Trace
 * class's own implementation runs. Managed strings are turned into Java local references for a
 * call and freed in a finally block. Object results are wrapped with GetObject, which takes over
 * the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics {
	/// <summary>
	/// <para>Trace object used to track events. </para>
	/// </summary>
	/// <remarks>
	/// <para>Trace object used to track events. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/Trace", DoNotGenerateAcw=true)]
	public sealed class Trace : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java Trace class, read from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because this comes from _members rather than from the object's runtime class, it always
		/// names the Java Trace class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Like ThresholdClass, this describes Trace as registered in _members, the managed
			// type bound to the Java class name.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static peer table shared by all instances; every field read, constructor call and method
		/// call in this class finds its Java member through it by an id string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementing a virtual member defined in a base type.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/Trace", typeof (Trace));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::IO.Veltezo.Sdk.G8 Companion {
			get {
				// The id is the field name, a dot, then its JNI type descriptor; this reads the
				// static Java field Companion of type G8.
				const string __id = "Companion.Lio/veltezo/sdk/G8;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The static read yields a new local reference, and TransferLocalRef hands its
				// ownership to GetObject, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.G8> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java Trace handle; GetObject uses this (IntPtr, JniHandleOwnership)
		/// signature when a Java call returns a Trace, as in Copy, and the transfer mode decides
		/// who frees the reference.
		/// </summary>
		internal Trace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/constructor[@name='Trace' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.veltezo.sdk.core.analytics.TraceCategory'] and parameter[3][@type='io.veltezo.sdk.core.analytics.TraceEvent'] and parameter[4][@type='io.veltezo.sdk.core.analytics.TraceStatus'] and parameter[5][@type='io.veltezo.sdk.core.analytics.TracePage'] and parameter[6][@type='io.veltezo.sdk.core.analytics.TraceStatusCode'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='io.veltezo.sdk.core.domain.model.DocumentType'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register (".ctor", "(Ljava/lang/String;Lio/veltezo/sdk/core/analytics/TraceCategory;Lio/veltezo/sdk/core/analytics/TraceEvent;Lio/veltezo/sdk/core/analytics/TraceStatus;Lio/veltezo/sdk/core/analytics/TracePage;Lio/veltezo/sdk/core/analytics/TraceStatusCode;Ljava/lang/String;Lio/veltezo/sdk/core/domain/model/DocumentType;Ljava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe Trace (string p0, global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory? p1, global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent? p2, global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus? p3, global::IO.Veltezo.Sdk.Core.Analytics.TracePage? p4, global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode? p5, string? p6, global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? p7, global::Java.Util.Date? p8, string? p9) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists and creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three string arguments become Java strings held as local references; a null
			// managed string gives a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			try {
				// Slots must follow the descriptor index for index: 0 string, 1 category, 2 event,
				// 3 status, 4 page, 5 status code, 6 string, 7 document type, 8 date, 9 string. A
				// swapped slot would pass a value of the wrong Java type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_p0);
				// Object arguments are passed as their existing handles, so no extra local
				// references are created or freed for them.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (native_p9);
				// StartCreateInstance creates the Java object for this.GetType() with the ten
				// arguments and returns a local reference. The descriptor must be identical here,
				// in FinishCreateInstance, and in the Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lio/veltezo/sdk/core/analytics/TraceCategory;Lio/veltezo/sdk/core/analytics/TraceEvent;Lio/veltezo/sdk/core/analytics/TraceStatus;Lio/veltezo/sdk/core/analytics/TracePage;Lio/veltezo/sdk/core/analytics/TraceStatusCode;Ljava/lang/String;Lio/veltezo/sdk/core/domain/model/DocumentType;Ljava/util/Date;Ljava/lang/String;)V", this.GetType (), __args);
				// SetHandle takes over the local reference, binding this wrapper to the new Java
				// object before FinishCreateInstance completes the creation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lio/veltezo/sdk/core/analytics/TraceCategory;Lio/veltezo/sdk/core/analytics/TraceEvent;Lio/veltezo/sdk/core/analytics/TraceStatus;Lio/veltezo/sdk/core/analytics/TracePage;Lio/veltezo/sdk/core/analytics/TraceStatusCode;Ljava/lang/String;Lio/veltezo/sdk/core/domain/model/DocumentType;Ljava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction throws, so the three string references are
				// always freed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p9);
				// KeepAlive holds the seven object arguments until the Java call has returned, so
				// collection cannot release the handles passed in the argument array while Java is
				// still using them.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p7);
				global::System.GC.KeepAlive (p8);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getCategory' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory? Category {
			// Each getter below calls its Java getter with no arguments (a null argument pointer);
			// the id string must repeat the descriptor in the Register attribute.
			[Register ("getCategory", "()Lio/veltezo/sdk/core/analytics/TraceCategory;", "")] get {
				const string __id = "getCategory.()Lio/veltezo/sdk/core/analytics/TraceCategory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference passes to GetObject (TransferLocalRef), which wraps
				// it as a TraceCategory.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getDeviceIdentifier' and count(parameter)=0]"
		public unsafe string? DeviceIdentifier {
			[Register ("getDeviceIdentifier", "()Ljava/lang/String;", "")] get {
				const string __id = "getDeviceIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference; a Java null gives a managed
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getDocumentType' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? DocumentType {
			[Register ("getDocumentType", "()Lio/veltezo/sdk/core/domain/model/DocumentType;", "")] get {
				const string __id = "getDocumentType.()Lio/veltezo/sdk/core/domain/model/DocumentType;";
				// The descriptor names a type from the domain model package rather than the
				// analytics package; it must match the Java getter exactly for the lookup to
				// succeed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getEvent' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent? Event {
			[Register ("getEvent", "()Lio/veltezo/sdk/core/analytics/TraceEvent;", "")] get {
				const string __id = "getEvent.()Lio/veltezo/sdk/core/analytics/TraceEvent;";
				// Wrapped as TraceEvent, with ownership of the local reference passed to
				// GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getPage' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TracePage? Page {
			[Register ("getPage", "()Lio/veltezo/sdk/core/analytics/TracePage;", "")] get {
				const string __id = "getPage.()Lio/veltezo/sdk/core/analytics/TracePage;";
				// Result wrapped as TracePage in the same way as the other object getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getSessionId' and count(parameter)=0]"
		public unsafe string? SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "")] get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converted with GetString like DeviceIdentifier, releasing the Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus? Status {
			[Register ("getStatus", "()Lio/veltezo/sdk/core/analytics/TraceStatus;", "")] get {
				const string __id = "getStatus.()Lio/veltezo/sdk/core/analytics/TraceStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as TraceStatus, taking over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getStatusCode' and count(parameter)=0]"
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode? StatusCode {
			[Register ("getStatusCode", "()Lio/veltezo/sdk/core/analytics/TraceStatusCode;", "")] get {
				const string __id = "getStatusCode.()Lio/veltezo/sdk/core/analytics/TraceStatusCode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as TraceStatusCode in the same way.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getStatusMessage' and count(parameter)=0]"
		public unsafe string? StatusMessage {
			[Register ("getStatusMessage", "()Ljava/lang/String;", "")] get {
				const string __id = "getStatusMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java string read back with GetString, null staying null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='getTimestamp' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? Timestamp {
			[Register ("getTimestamp", "()Ljava/util/Date;", "")] get {
				const string __id = "getTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Date is wrapped as Java.Util.Date rather than converted to a managed
				// DateTime.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The componentN return types follow the constructor parameters in order. component1
			// and component10 return strings like the first and last parameters, component2
			// returns a TraceCategory like the second, and so on. The id string, not the method's
			// position in this class, picks the Java method.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component10' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			// Chooses the Java method component10, returning a string like the tenth constructor
			// parameter; the string result is read with GetString.
			const string __id = "component10.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component2", "()Lio/veltezo/sdk/core/analytics/TraceCategory;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory? Component2 ()
		{
			const string __id = "component2.()Lio/veltezo/sdk/core/analytics/TraceCategory;";
			try {
				// The call takes no arguments; the object result is wrapped as TraceCategory like
				// the Category getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component3", "()Lio/veltezo/sdk/core/analytics/TraceEvent;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent? Component3 ()
		{
			const string __id = "component3.()Lio/veltezo/sdk/core/analytics/TraceEvent;";
			try {
				// Wrapped as TraceEvent, matching the third constructor parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component4' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component4", "()Lio/veltezo/sdk/core/analytics/TraceStatus;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus? Component4 ()
		{
			const string __id = "component4.()Lio/veltezo/sdk/core/analytics/TraceStatus;";
			try {
				// Wrapped as TraceStatus, matching the fourth parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component5' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component5", "()Lio/veltezo/sdk/core/analytics/TracePage;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TracePage? Component5 ()
		{
			const string __id = "component5.()Lio/veltezo/sdk/core/analytics/TracePage;";
			try {
				// Wrapped as TracePage, matching the fifth parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TracePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component6' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component6", "()Lio/veltezo/sdk/core/analytics/TraceStatusCode;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode? Component6 ()
		{
			const string __id = "component6.()Lio/veltezo/sdk/core/analytics/TraceStatusCode;";
			try {
				// Wrapped as TraceStatusCode, matching the sixth parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component7' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			try {
				// Read with GetString; matches the seventh parameter's type, String.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component8' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component8", "()Lio/veltezo/sdk/core/domain/model/DocumentType;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? Component8 ()
		{
			const string __id = "component8.()Lio/veltezo/sdk/core/domain/model/DocumentType;";
			try {
				// Wrapped as DocumentType from the domain model package, matching the eighth
				// parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='component9' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("component9", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component9 ()
		{
			const string __id = "component9.()Ljava/util/Date;";
			try {
				// Wrapped as Java.Util.Date, matching the ninth parameter's type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='copy' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.veltezo.sdk.core.analytics.TraceCategory'] and parameter[3][@type='io.veltezo.sdk.core.analytics.TraceEvent'] and parameter[4][@type='io.veltezo.sdk.core.analytics.TraceStatus'] and parameter[5][@type='io.veltezo.sdk.core.analytics.TracePage'] and parameter[6][@type='io.veltezo.sdk.core.analytics.TraceStatusCode'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='io.veltezo.sdk.core.domain.model.DocumentType'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("copy", "(Ljava/lang/String;Lio/veltezo/sdk/core/analytics/TraceCategory;Lio/veltezo/sdk/core/analytics/TraceEvent;Lio/veltezo/sdk/core/analytics/TraceStatus;Lio/veltezo/sdk/core/analytics/TracePage;Lio/veltezo/sdk/core/analytics/TraceStatusCode;Ljava/lang/String;Lio/veltezo/sdk/core/domain/model/DocumentType;Ljava/util/Date;Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/Trace;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Analytics.Trace? Copy (string? sessionId, global::IO.Veltezo.Sdk.Core.Analytics.TraceCategory? category, global::IO.Veltezo.Sdk.Core.Analytics.TraceEvent? e, global::IO.Veltezo.Sdk.Core.Analytics.TraceStatus? status, global::IO.Veltezo.Sdk.Core.Analytics.TracePage? page, global::IO.Veltezo.Sdk.Core.Analytics.TraceStatusCode? statusCode, string? statusMessage, global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? documentType, global::Java.Util.Date? timestamp, string? deviceIdentifier)
		{
			// The id joins the name copy to its full descriptor, including the trailing Trace
			// return type, so every parameter type and the return type must match the Java method.
			const string __id = "copy.(Ljava/lang/String;Lio/veltezo/sdk/core/analytics/TraceCategory;Lio/veltezo/sdk/core/analytics/TraceEvent;Lio/veltezo/sdk/core/analytics/TraceStatus;Lio/veltezo/sdk/core/analytics/TracePage;Lio/veltezo/sdk/core/analytics/TraceStatusCode;Ljava/lang/String;Lio/veltezo/sdk/core/domain/model/DocumentType;Ljava/util/Date;Ljava/lang/String;)Lio/veltezo/sdk/core/analytics/Trace;";
			// The three strings become local Java references, with null giving a zero handle; the
			// finally block below frees them.
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			IntPtr native_statusMessage = JNIEnv.NewString (statusMessage);
			IntPtr native_deviceIdentifier = JNIEnv.NewString (deviceIdentifier);
			try {
				// Slots follow the parameter list: 0 sessionId, 1 category, 2 e, 3 status, 4 page,
				// 5 statusCode, 6 statusMessage, 7 documentType, 8 timestamp, 9 deviceIdentifier.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_sessionId);
				__args [1] = new JniArgumentValue (category);
				__args [2] = new JniArgumentValue (e);
				__args [3] = new JniArgumentValue (status);
				__args [4] = new JniArgumentValue (page);
				__args [5] = new JniArgumentValue (statusCode);
				__args [6] = new JniArgumentValue (native_statusMessage);
				__args [7] = new JniArgumentValue (documentType);
				__args [8] = new JniArgumentValue (timestamp);
				__args [9] = new JniArgumentValue (native_deviceIdentifier);
				// Calls Java copy on this object and wraps the returned handle as a Trace through
				// GetObject, which takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.Trace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string references even if the call throws, and keeps the seven object
				// arguments alive until Java has returned.
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_statusMessage);
				JNIEnv.DeleteLocalRef (native_deviceIdentifier);
				global::System.GC.KeepAlive (category);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (page);
				global::System.GC.KeepAlive (statusCode);
				global::System.GC.KeepAlive (documentType);
				global::System.GC.KeepAlive (timestamp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/class[@name='Trace']/method[@name='needsRateLimiting' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register ("needsRateLimiting", "()Z", "")]
		public unsafe bool NeedsRateLimiting ()
		{
			// Returns the Java boolean as is; any decision rule lives in the Java method, and
			// nothing is cached, so each call crosses into Java.
			const string __id = "needsRateLimiting.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

	}
}
