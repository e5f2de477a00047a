using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder", DoNotGenerateAcw=true)]
	public sealed class VeltezoBuilder : global::Java.Lang.Object {

		/// <summary>
		/// VeltezoBuilder itself carries only construction plumbing; the configurable builders are
		/// its nested classes, each wrapping its own Java nested class. class_ref hides the base
		/// member with new, so code using this type's class_ref gets the handle for
		/// io/veltezo/sdk/core/VeltezoBuilder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this (IntPtr, JniHandleOwnership) signature to wrap a Java object
		/// returned from a call as a managed peer. The parameters go to the base constructor even
		/// though the body is empty, and removing or changing them breaks that wrapping. transfer
		/// tells the base class whether it now owns javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
		internal VeltezoBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VeltezoBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this peer. Only a peer with
			// no Java object yet goes on to create one, so two Java instances are never made for
			// one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance begins creating the Java object for the ()V constructor. Passing
			// the runtime type of this object lets the lookup use the Java class registered for
			// the actual managed type.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must run before FinishCreateInstance, which needs this peer's handle to
			// complete construction. TransferLocalRef makes the peer take over the local
			// reference, so it must not be deleted here as well.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same ()V signature used to start it. If one
			// signature changes, the other must change to match.
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// _members binds every field and method lookup in this type to the JNI class named here.
		/// The name uses slashes, not dots, and must match the Java class exactly, or every lookup
		/// through _members fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder", typeof (VeltezoBuilder));

		/// <summary>
		/// These attributes only hide the member from the debugger and the editor's completion
		/// lists. They do not change how it is resolved or called at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding JniPeerMembers makes calls made through the base class, including
			// StartCreateInstance and FinishCreateInstance in the constructor, resolve against
			// this Java class rather than java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares ThresholdType with an instance's actual type to tell a plain
			// bound instance from a managed subclass. ThresholdClass gives the matching JNI class.
			// Because the class is sealed, that comparison always finds the bound type itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']"
		[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder$AccountRecovery", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		public sealed class AccountRecovery : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='a']"
			[Register ("a")]
			public string? A {
				// Each access reads Java field a of this instance through JNI, and nothing is
				// cached. The value therefore reflects any write the Java builder methods made.
				// GetString copies the Java text into a new .NET string and frees the local
				// reference; a Java null comes back as null.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString copies value into a new Java string, and null becomes Java null.
					// An empty string stays an empty Java string; it does not become null.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// Deleting in finally releases the local reference even if SetValue
						// throws. Local references otherwise stay until control returns to Java,
						// and repeated writes from managed code could fill the thread's local
						// reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='b']"
			[Register ("b")]
			public string B {
				// Same read as A, for field b. The descriptor b.Ljava/lang/String; must name the
				// Java field's type exactly, or the field lookup fails.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='c']"
			[Register ("c")]
			public string C {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='d']"
			[Register ("d")]
			public bool D {
				get {
					// d.Z names a Java boolean field; Z is the JNI descriptor for boolean, and the
					// value crosses as a jboolean.
					return _members.InstanceFields.GetBooleanValue ("d.Z", this);
				}
				set {
					// The write goes straight to the Java field, and no Java method runs as part
					// of it.
					_members.InstanceFields.SetValue ("d.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='e']"
			[Register ("e")]
			public global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification E {
				// GetObject with TransferLocalRef returns the wrapper already registered for that
				// Java object, if there is one, or creates one through the (IntPtr,
				// JniHandleOwnership) constructor. A Java null field gives null.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (_members.InstanceFields.GetObjectValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle makes a fresh local reference from the wrapper's handle, or
					// IntPtr.Zero for null. The finally block can then delete it without touching
					// the reference the wrapper itself holds.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this, new JniObjectReference (native_value));
					} finally {
						// The Java field keeps its own reference to the object. Deleting this
						// local reference leaves the stored value in place.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/field[@name='f']"
			[Register ("f")]
			public bool F {
				get {
					return _members.InstanceFields.GetBooleanValue ("f.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("f.Z", this, value);
				}
			}

			/// <summary>
			/// new also hides the outer VeltezoBuilder.class_ref, so inside this class the name
			/// refers to the handle for VeltezoBuilder$AccountRecovery.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Dispatch constructor used when a Java call returns an AccountRecovery, such as each
			/// chained configuration call.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
			internal AccountRecovery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AccountRecovery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the VeltezoBuilder constructor: a peer that already has a
				// Java object does not create another.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer takes ownership of the new local reference before FinishCreateInstance
				// needs the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Binds to the Java nested class VeltezoBuilder$AccountRecovery. $ is the JNI
			/// separator for a nested class, and a dot or slash in its place names a different
			/// class. The Obsolete attribute on the class makes every use of AccountRecovery raise
			/// a compiler warning; calls still reach Java unchanged.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder$AccountRecovery", typeof (VeltezoBuilder.AccountRecovery));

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

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='allowClosedEyes' and count(parameter)=0]"
			[Register ("allowClosedEyes", "()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? AllowClosedEyes ()
			{
				// __id is the method name, a dot, then its JNI descriptor. Here
				// ()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery; means no parameters and
				// an AccountRecovery return value. The descriptor must match the Java method
				// exactly, return type included, or the method lookup fails.
				const string __id = "allowClosedEyes.()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				// Nonvirtual invocation calls AccountRecovery's own Java implementation and never
				// a Java override. This matches the sealed C# class, which has no managed
				// subclasses to dispatch to.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. A Java null comes back as
				// null, so a chain such as AllowClosedEyes().SetMaxAttempts(3) throws
				// NullReferenceException at the second call in that case.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? Build (global::Android.Content.Context? context)
			{
				// Build is the step that turns this builder into an Intent; the other members only
				// configure the builder.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				// A Java exception raised by the call surfaces as a managed exception, and the
				// finally block below still runs.
				try {
					// The single argument slot is on the stack and lives only until this method
					// returns. The JNI call must therefore be made in this method, and the pointer
					// is never stored.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null context is sent as a Java null. What build does with it is decided by
					// the Java method.
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive holds context reachable until the call has returned. Without it,
					// the collector could finalize the wrapper and release its Java reference
					// while the raw handle taken from it is still in use.
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='disableHelpPage' and count(parameter)=0]"
			[Register ("disableHelpPage", "()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			[global::System.Obsolete (@"deprecated")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? DisableHelpPage ()
			{
				// Obsolete with the message "deprecated". A call raises a compiler warning but
				// still invokes the Java method.
				const string __id = "disableHelpPage.()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='disableSecureWindow' and count(parameter)=0]"
			[Register ("disableSecureWindow", "()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? DisableSecureWindow ()
			{
				// With no parameters there is no argument slot and no reference to release, so
				// null is passed for the argument array.
				const string __id = "disableSecureWindow.()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='enableAuditTrailImageObfuscation' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.ObfuscationType']]"
			[Register ("enableAuditTrailImageObfuscation", "(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? EnableAuditTrailImageObfuscation (global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType? obfuscationType)
			{
				const string __id = "enableAuditTrailImageObfuscation.(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The parameter's Java object is passed by its handle, and a null value
					// reaches Java as null. Which values are accepted is decided on the Java side.
					__args [0] = new JniArgumentValue (obfuscationType == null ? IntPtr.Zero : ((global::Java.Lang.Object) obfuscationType).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the argument's wrapper alive until Java has finished with its handle.
					global::System.GC.KeepAlive (obfuscationType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='enableRootedDeviceUsage' and count(parameter)=0]"
			[Register ("enableRootedDeviceUsage", "()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			[global::System.Obsolete (@"deprecated")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? EnableRootedDeviceUsage ()
			{
				// Obsolete like DisableHelpPage. The Java method is still invoked on every call.
				const string __id = "enableRootedDeviceUsage.()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='returnDataForIncompleteSession' and count(parameter)=0]"
			[Register ("returnDataForIncompleteSession", "()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? ReturnDataForIncompleteSession ()
			{
				// Takes no arguments. The effect lives entirely in the Java builder, and the
				// return value is the builder to chain on.
				const string __id = "returnDataForIncompleteSession.()Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='setEnrollmentIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEnrollmentIdentifier", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? SetEnrollmentIdentifier (string? identifier)
			{
				const string __id = "setEnrollmentIdentifier.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				// NewString copies identifier into a new Java string, so later changes to a .NET
				// string variable do not reach Java. A null identifier is sent as Java null.
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// If the Java builder stores the string, it keeps its own reference; deleting
					// this local one does not remove the stored identifier.
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='setMaxAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxAttempts", "(I)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? SetMaxAttempts (int maxAttempts)
			{
				// maxAttempts crosses JNI as a Java int, descriptor I, with the same 32-bit range
				// as a C# int. Every value, including 0 and negatives, reaches Java unchanged, and
				// no range check happens on this side.
				const string __id = "setMaxAttempts.(I)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				// No try/finally is needed here: an int argument creates no JNI reference to
				// release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxAttempts);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='setMinimumMatchLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinimumMatchLevel", "(I)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? SetMinimumMatchLevel (int value)
			{
				// Same int passing as SetMaxAttempts; for example, 2 arrives in Java as 2. Any
				// limit on the match level is enforced only by the Java method.
				const string __id = "setMinimumMatchLevel.(I)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='setNonce' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNonce", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? SetNonce (string? nonce)
			{
				const string __id = "setNonce.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				// The nonce is copied into a Java string. DeleteLocalRef drops only this handle;
				// the text stays in Java memory for as long as Java holds a reference to it.
				IntPtr native_nonce = JNIEnv.NewString (nonce);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nonce);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nonce);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.AccountRecovery']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery? SetToken (string? token)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$AccountRecovery;";
				// Same string handling as SetNonce. The managed token string is left as it was,
				// and Java works on its own copy.
				IntPtr native_token = JNIEnv.NewString (token);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_token);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.AccountRecovery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_token);
				}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']"
		[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder$Enrollment", DoNotGenerateAcw=true)]
		public sealed class Enrollment : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='b']"
			[Register ("b")]
			public string? B {
				// Reads Java field b of the Enrollment instance on every access; the result is
				// null when the Java field is null.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='c']"
			[Register ("c")]
			public string C {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='d']"
			[Register ("d")]
			public bool D {
				// Java boolean field d, descriptor Z. A write changes the field directly, with no
				// Java method involved.
				get {
					return _members.InstanceFields.GetBooleanValue ("d.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("d.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='e']"
			[Register ("e")]
			public IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? E {
				// Returns the wrapper for whatever FacialRecognitionSpecification object the Java
				// field holds at the moment of the read, or null.
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (_members.InstanceFields.GetObjectValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='f']"
			[Register ("f")]
			public IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? F {
				// The descriptor names BackgroundCheckSpecification by its full slash path. If
				// that Java class is renamed or moved, this string must change with it.
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification> (_members.InstanceFields.GetObjectValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='g']"
			[Register ("g")]
			public IO.Veltezo.Sdk.Core.Specifications.LookupSpecification? G {
				// LookupSpecification field g, read and written the same way as e and f.
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.LookupSpecification> (_members.InstanceFields.GetObjectValue ("g.Lio/veltezo/sdk/core/specifications/LookupSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("g.Lio/veltezo/sdk/core/specifications/LookupSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='h']"
			[Register ("h")]
			public string? H {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("h.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("h.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='i']"
			[Register ("i")]
			public string? I {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("i.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("i.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='j']"
			[Register ("j")]
			public bool J {
				get {
					return _members.InstanceFields.GetBooleanValue ("j.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("j.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='k']"
			[Register ("k")]
			public bool K {
				get {
					return _members.InstanceFields.GetBooleanValue ("k.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("k.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='l']"
			[Register ("l")]
			public bool L {
				get {
					return _members.InstanceFields.GetBooleanValue ("l.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("l.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/field[@name='m']"
			[Register ("m")]
			public global::Android.Content.Intent? M {
				// M holds an Intent. The getter wraps the same Java Intent, so changes made
				// through the returned wrapper change the Intent the builder holds.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceFields.GetObjectValue ("m.Landroid/content/Intent;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The fresh local reference is deleted in finally; the wrapper passed as value
					// keeps its own reference and stays usable.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("m.Landroid/content/Intent;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
			internal Enrollment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Enrollment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the outer constructor: construction is skipped when a Java
				// object is already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Ownership of the new local reference passes to this peer before construction is
				// completed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='a' and count(parameter)=0]"
			[Register ("a", "()Ljava/lang/String;", "")]
			public unsafe string? A ()
			{
				// Calls the Java method a with no arguments and copies its String result. A Java
				// null becomes null.
				const string __id = "a.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='add' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.Document']]"
			[Register ("add", "(Lio/veltezo/sdk/core/domain/model/Document;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? Add (global::IO.Veltezo.Sdk.Core.Domain.Model.Document? document)
			{
				// Each call passes one Document. How repeated or duplicate documents are combined
				// is decided by the Java add method.
				const string __id = "add.(Lio/veltezo/sdk/core/domain/model/Document;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null document goes to Java as null.
					__args [0] = new JniArgumentValue (document == null ? IntPtr.Zero : document.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps document's wrapper alive until the Java call has used its handle.
					global::System.GC.KeepAlive (document);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='allowNonPhysicalDocuments' and count(parameter)=0]"
			[Register ("allowNonPhysicalDocuments", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? AllowNonPhysicalDocuments ()
			{
				// Takes no arguments, and the return value is the builder to chain on.
				const string __id = "allowNonPhysicalDocuments.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? Build (global::Android.Content.Context? context)
			{
				// Produces the Intent from this Enrollment's current Java state.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='disableSecureWindow' and count(parameter)=0]"
			[Register ("disableSecureWindow", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? DisableSecureWindow ()
			{
				// Same no-argument pattern as the other builders' DisableSecureWindow, but bound
				// to the Enrollment descriptor.
				const string __id = "disableSecureWindow.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='disableTamperingRejection' and count(parameter)=0]"
			[Register ("disableTamperingRejection", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? DisableTamperingRejection ()
			{
				// No arguments. The return value is the Enrollment builder from Java, or null if
				// Java returns null.
				const string __id = "disableTamperingRejection.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableBackgroundCheck' and count(parameter)=0]"
			[Register ("enableBackgroundCheck", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			[global::System.Obsolete (@"deprecated")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableBackgroundCheck ()
			{
				// This parameterless overload is obsolete; the overload taking a
				// BackgroundCheckSpecification is not. Both map to the Java method
				// enableBackgroundCheck and are told apart only by their descriptors.
				const string __id = "enableBackgroundCheck.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableBackgroundCheck' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.BackgroundCheckSpecification']]"
			[Register ("enableBackgroundCheck", "(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableBackgroundCheck (global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? backgroundCheckSpecification)
			{
				const string __id = "enableBackgroundCheck.(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// EnableBackgroundCheck(null) binds to this one-parameter overload, because
					// the parameterless one does not accept an argument. The one-parameter Java
					// method then receives null.
					__args [0] = new JniArgumentValue (backgroundCheckSpecification == null ? IntPtr.Zero : backgroundCheckSpecification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the specification's wrapper alive for the duration of the call.
					global::System.GC.KeepAlive (backgroundCheckSpecification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableFacialRecognition' and count(parameter)=0]"
			[Register ("enableFacialRecognition", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableFacialRecognition ()
			{
				// The no-argument form calls the Java method with the ()L...$Enrollment;
				// descriptor, with no specification.
				const string __id = "enableFacialRecognition.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableFacialRecognition' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.FacialRecognitionSpecification']]"
			[Register ("enableFacialRecognition", "(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableFacialRecognition (global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? specification)
			{
				const string __id = "enableFacialRecognition.(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with the background check, EnableFacialRecognition(null) reaches this
					// overload and passes Java null, not the parameterless Java method.
					__args [0] = new JniArgumentValue (specification == null ? IntPtr.Zero : specification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (specification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableLookup' and count(parameter)=0]"
			[Register ("enableLookup", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableLookup ()
			{
				// The Java no-argument enableLookup, the target of a call written as
				// EnableLookup().
				const string __id = "enableLookup.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableLookup' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.DocumentType[]']]"
			[Register ("enableLookup", "([Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableLookup (params global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType[]? documents)
			{
				// Because a parameterless EnableLookup overload exists, a call written as
				// EnableLookup() binds to that overload and invokes the Java no-argument method,
				// not this one. Only an explicit empty array, such as EnableLookup(new
				// DocumentType[0]), reaches this overload with zero elements. A single value,
				// EnableLookup(t), is wrapped by the params form into a one-element array.
				const string __id = "enableLookup.([Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				// NewArray builds a Java DocumentType array holding references to the same Java
				// objects as the managed elements. A null managed array becomes a Java null
				// argument, not an empty array.
				IntPtr native_documents = JNIEnv.NewArray (documents);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_documents);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// CopyArray writes the Java array's contents back into the caller's array, so
					// any slot the Java method replaced is visible after the call. It must run
					// before DeleteLocalRef, because it reads through native_documents. When
					// documents is null there is nothing to copy or free, so both steps are
					// skipped.
					if (documents != null) {
						JNIEnv.CopyArray (native_documents, documents);
						JNIEnv.DeleteLocalRef (native_documents);
					}
					// Keeps the managed array, and through it the element wrappers, reachable
					// until the copy-back has finished with their handles.
					global::System.GC.KeepAlive (documents);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='enableRootedDeviceUsage' and count(parameter)=0]"
			[Register ("enableRootedDeviceUsage", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			[global::System.Obsolete (@"deprecated")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? EnableRootedDeviceUsage ()
			{
				// Obsolete with the message "deprecated"; the Java call still happens.
				const string __id = "enableRootedDeviceUsage.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='returnDataForIncompleteSession' and count(parameter)=0]"
			[Register ("returnDataForIncompleteSession", "()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? ReturnDataForIncompleteSession ()
			{
				// No arguments, and the return value is the builder.
				const string __id = "returnDataForIncompleteSession.()Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='setNonce' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNonce", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? SetNonce (string? nonce)
			{
				const string __id = "setNonce.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				// Copies nonce into a Java string and releases the local reference in finally, as
				// the other string setters do.
				IntPtr native_nonce = JNIEnv.NewString (nonce);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nonce);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nonce);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? SetSessionId (string? sessionId)
			{
				const string __id = "setSessionId.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				// sessionId is passed as text with no check on this side. An empty string reaches
				// Java as an empty string, not as null.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sessionId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_sessionId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? SetToken (string? token)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				// Same string passing as SetNonce, bound to the Enrollment descriptor.
				IntPtr native_token = JNIEnv.NewString (token);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_token);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_token);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Enrollment']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
			[Register ("setUserIdentifier", "(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment? SetUserIdentifier (global::Java.Util.UUID? userIdentifier)
			{
				// The identifier must be a Java java.util.UUID wrapper, descriptor
				// Ljava/util/UUID;. A System.Guid is not accepted here without first building a
				// Java UUID.
				const string __id = "setUserIdentifier.(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Enrollment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (userIdentifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) userIdentifier).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps userIdentifier's wrapper alive until Java has read its handle.
					global::System.GC.KeepAlive (userIdentifier);
				}
			}

			/// <summary>
			/// Binds to VeltezoBuilder$Enrollment. Enrollment is the builder here that adds
			/// documents one at a time with Add and enables lookup with a list of document types.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder$Enrollment", typeof (VeltezoBuilder.Enrollment));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns Enrollment's own members, so base-class calls resolve against
				// VeltezoBuilder$Enrollment.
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
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']"
		[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder$FaceSession", DoNotGenerateAcw=true)]
		public sealed class FaceSession : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='a']"
			[Register ("a")]
			public string? A {
				// Reads Java string field a of the FaceSession instance. Each read copies the
				// text, so two reads give separate .NET strings.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='b']"
			[Register ("b")]
			public string? B {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='c']"
			[Register ("c")]
			public string? C {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='d']"
			[Register ("d")]
			public string? D {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("d.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='e']"
			[Register ("e")]
			public bool E {
				// Java boolean field e of FaceSession; e.Z is the JNI name and type pair.
				get {
					return _members.InstanceFields.GetBooleanValue ("e.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("e.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='f']"
			[Register ("f")]
			public IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? F {
				// FaceSession stores its FacialRecognitionSpecification in field f. The other
				// builders keep that type in field e, so the letters differ between classes and
				// must not be copied across.
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (_members.InstanceFields.GetObjectValue ("f.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Local reference made for the write only, and deleted in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("f.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/field[@name='g']"
			[Register ("g")]
			public bool G {
				get {
					return _members.InstanceFields.GetBooleanValue ("g.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("g.Z", this, value);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
			internal FaceSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FaceSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the other constructors when a Java object is already
				// attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Binds to VeltezoBuilder$FaceSession. Its descriptors end in $FaceSession;, and
			/// copying one from another builder would fail the method lookup.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder$FaceSession", typeof (VeltezoBuilder.FaceSession));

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

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='allowClosedEyes' and count(parameter)=0]"
			[Register ("allowClosedEyes", "()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? AllowClosedEyes ()
			{
				// Same method name as AccountRecovery.AllowClosedEyes, but the descriptor returns
				// FaceSession. Each class needs its own id string.
				const string __id = "allowClosedEyes.()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? Build (global::Android.Content.Context? context)
			{
				// Builds the Intent from this FaceSession's current Java state.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='disableSecureWindow' and count(parameter)=0]"
			[Register ("disableSecureWindow", "()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? DisableSecureWindow ()
			{
				const string __id = "disableSecureWindow.()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='enableActiveLiveness' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.LivenessGesture']]"
			[Register ("enableActiveLiveness", "(Lio/veltezo/sdk/core/domain/model/LivenessGesture;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? EnableActiveLiveness (global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture? disableLivenessGesture)
			{
				// The LivenessGesture argument is passed as a Java object by handle, and null
				// reaches Java as null.
				const string __id = "enableActiveLiveness.(Lio/veltezo/sdk/core/domain/model/LivenessGesture;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disableLivenessGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) disableLivenessGesture).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the gesture wrapper alive until the call returns.
					global::System.GC.KeepAlive (disableLivenessGesture);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='enableAuditTrailImageObfuscation' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.ObfuscationType']]"
			[Register ("enableAuditTrailImageObfuscation", "(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? EnableAuditTrailImageObfuscation (global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType? obfuscationType)
			{
				// Same argument handling as AccountRecovery's method of this name, bound to the
				// FaceSession descriptor.
				const string __id = "enableAuditTrailImageObfuscation.(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (obfuscationType == null ? IntPtr.Zero : ((global::Java.Lang.Object) obfuscationType).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (obfuscationType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='enableRootedDeviceUsage' and count(parameter)=0]"
			[Register ("enableRootedDeviceUsage", "()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			[global::System.Obsolete (@"deprecated")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? EnableRootedDeviceUsage ()
			{
				// Obsolete with the message "deprecated"; still invokes the Java method.
				const string __id = "enableRootedDeviceUsage.()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='returnDataForIncompleteSession' and count(parameter)=0]"
			[Register ("returnDataForIncompleteSession", "()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? ReturnDataForIncompleteSession ()
			{
				const string __id = "returnDataForIncompleteSession.()Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setMaxAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxAttempts", "(I)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetMaxAttempts (int maxAttempts)
			{
				// As in AccountRecovery, the int crosses unchanged as a Java int, and 0 or
				// negative values are not rejected here.
				const string __id = "setMaxAttempts.(I)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxAttempts);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setMinimumMatchLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinimumMatchLevel", "(I)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetMinimumMatchLevel (int value)
			{
				// value passes straight through as a Java int; any range is decided by the Java
				// method.
				const string __id = "setMinimumMatchLevel.(I)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setNonce' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNonce", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetNonce (string? nonce)
			{
				const string __id = "setNonce.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				// A null nonce is sent as Java null, and the local reference is freed in finally.
				IntPtr native_nonce = JNIEnv.NewString (nonce);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nonce);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nonce);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetSessionId (string? sessionId)
			{
				const string __id = "setSessionId.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				// The session id is copied into a Java string, and the managed string is left
				// unchanged.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sessionId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_sessionId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetToken (string? authorizationToken)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				// The token is copied into a Java string, and only the local handle is released
				// afterwards.
				IntPtr native_authorizationToken = JNIEnv.NewString (authorizationToken);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_authorizationToken);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_authorizationToken);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.FaceSession']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
			[Register ("setUserIdentifier", "(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession? SetUserIdentifier (global::Java.Util.UUID? userIdentifier)
			{
				// Expects a Java UUID wrapper, not a System.Guid; null is sent as Java null.
				const string __id = "setUserIdentifier.(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$FaceSession;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (userIdentifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) userIdentifier).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.FaceSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (userIdentifier);
				}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']"
		[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder$Lookup", DoNotGenerateAcw=true)]
		public sealed class Lookup : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='b']"
			[Register ("b")]
			public string? B {
				// Reads Java string field b of the Lookup instance on every access.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='c']"
			[Register ("c")]
			public string C {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='d']"
			[Register ("d")]
			public bool D {
				get {
					return _members.InstanceFields.GetBooleanValue ("d.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("d.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='e']"
			[Register ("e")]
			public IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? E {
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (_members.InstanceFields.GetObjectValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='f']"
			[Register ("f")]
			public IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? F {
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification> (_members.InstanceFields.GetObjectValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='g']"
			[Register ("g")]
			public string? G {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("g.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("g.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='h']"
			[Register ("h")]
			public string? H {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("h.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("h.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='i']"
			[Register ("i")]
			public bool I {
				get {
					return _members.InstanceFields.GetBooleanValue ("i.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("i.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/field[@name='j']"
			[Register ("j")]
			public global::Android.Content.Intent? J {
				// J holds an Intent. The getter wraps the same Java object the field refers to,
				// not a copy.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceFields.GetObjectValue ("j.Landroid/content/Intent;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("j.Landroid/content/Intent;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
			internal Lookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Lookup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction is skipped when a Java object is already attached to this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='a' and count(parameter)=0]"
			[Register ("a", "()Ljava/lang/String;", "")]
			public unsafe string? A ()
			{
				// Calls Java method a on the Lookup instance and copies its String result; a Java
				// null becomes null.
				const string __id = "a.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? Build (global::Android.Content.Context? context)
			{
				// Builds the Intent from this Lookup's current Java state.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='disableSecureWindow' and count(parameter)=0]"
			[Register ("disableSecureWindow", "()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? DisableSecureWindow ()
			{
				const string __id = "disableSecureWindow.()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='enableBackgroundCheck' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.BackgroundCheckSpecification']]"
			[Register ("enableBackgroundCheck", "(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? EnableBackgroundCheck (global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? backgroundCheckSpecification)
			{
				const string __id = "enableBackgroundCheck.(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null specification reaches Java as null. Lookup has no parameterless
					// overload of this method.
					__args [0] = new JniArgumentValue (backgroundCheckSpecification == null ? IntPtr.Zero : backgroundCheckSpecification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (backgroundCheckSpecification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='enableFacialRecognition' and count(parameter)=0]"
			[Register ("enableFacialRecognition", "()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? EnableFacialRecognition ()
			{
				// Parameterless form; the overload below passes an explicit specification.
				const string __id = "enableFacialRecognition.()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='enableFacialRecognition' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.FacialRecognitionSpecification']]"
			[Register ("enableFacialRecognition", "(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? EnableFacialRecognition (global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? specification)
			{
				const string __id = "enableFacialRecognition.(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// EnableFacialRecognition(null) binds to this overload and passes Java null.
					__args [0] = new JniArgumentValue (specification == null ? IntPtr.Zero : specification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (specification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='returnDataForIncompleteSession' and count(parameter)=0]"
			[Register ("returnDataForIncompleteSession", "()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? ReturnDataForIncompleteSession ()
			{
				const string __id = "returnDataForIncompleteSession.()Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='setDocumentType' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.DocumentType']]"
			[Register ("setDocumentType", "(Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? SetDocumentType (global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? documentType)
			{
				// Lookup takes a single DocumentType per call, where Enrollment's EnableLookup
				// takes an array.
				const string __id = "setDocumentType.(Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null document type reaches Java as null.
					__args [0] = new JniArgumentValue (documentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (documentType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='setNonce' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNonce", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? SetNonce (string? nonce)
			{
				const string __id = "setNonce.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				// Same string passing as the other builders' SetNonce, bound to the Lookup
				// descriptor.
				IntPtr native_nonce = JNIEnv.NewString (nonce);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nonce);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nonce);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? SetSessionId (string? sessionId)
			{
				const string __id = "setSessionId.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				// The session id text is copied unchanged; empty stays empty and null stays null.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sessionId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_sessionId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? SetToken (string? token)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				IntPtr native_token = JNIEnv.NewString (token);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_token);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_token);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Lookup']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
			[Register ("setUserIdentifier", "(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup? SetUserIdentifier (global::Java.Util.UUID? userIdentifier)
			{
				// Expects a Java UUID wrapper; null is sent as Java null.
				const string __id = "setUserIdentifier.(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Lookup;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (userIdentifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) userIdentifier).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Lookup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (userIdentifier);
				}
			}

			/// <summary>
			/// Binds to VeltezoBuilder$Lookup. All of Lookup's descriptors must end in $Lookup;
			/// for the builder return type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder$Lookup", typeof (VeltezoBuilder.Lookup));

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
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']"
		[global::Android.Runtime.Register ("io/veltezo/sdk/core/VeltezoBuilder$Reading", DoNotGenerateAcw=true)]
		public sealed class Reading : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='b']"
			[Register ("b")]
			public string? B {
				// Reads Java string field b of the Reading instance on every access.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='c']"
			[Register ("c")]
			public string C {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='d']"
			[Register ("d")]
			public bool D {
				get {
					return _members.InstanceFields.GetBooleanValue ("d.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("d.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='e']"
			[Register ("e")]
			public IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? E {
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (_members.InstanceFields.GetObjectValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("e.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='f']"
			[Register ("f")]
			public IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? F {
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification> (_members.InstanceFields.GetObjectValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("f.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='g']"
			[Register ("g")]
			public IO.Veltezo.Sdk.Core.Specifications.LookupSpecification? G {
				get {
					return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Specifications.LookupSpecification> (_members.InstanceFields.GetObjectValue ("g.Lio/veltezo/sdk/core/specifications/LookupSpecification;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("g.Lio/veltezo/sdk/core/specifications/LookupSpecification;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='h']"
			[Register ("h")]
			public string? H {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("h.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("h.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='i']"
			[Register ("i")]
			public string? I {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("i.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("i.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='j']"
			[Register ("j")]
			public bool J {
				get {
					return _members.InstanceFields.GetBooleanValue ("j.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("j.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='k']"
			[Register ("k")]
			public string? K {
				// Reading carries more string fields, k through o, than the other builders. Each
				// one has its own field name and must keep its own descriptor string.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("k.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("k.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='l']"
			[Register ("l")]
			public string? L {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("l.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("l.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='m']"
			[Register ("m")]
			public string? M {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("m.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("m.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='n']"
			[Register ("n")]
			public string? N {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("n.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("n.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='o']"
			[Register ("o")]
			public string? O {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("o.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("o.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/field[@name='p']"
			[Register ("p")]
			public global::Android.Content.Intent? P {
				// P holds an Intent. The getter wraps the Java object currently stored in the
				// field, or returns null.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceFields.GetObjectValue ("p.Landroid/content/Intent;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("p.Landroid/content/Intent;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is a dispatch constructor for an System.IntPtr-based JNI type.")]
			internal Reading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Reading () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction is skipped when a Java object is already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='a' and count(parameter)=0]"
			[Register ("a", "()V", "")]
			public unsafe void A ()
			{
				// Instance call to the Java void method a with no arguments. No value comes back,
				// and a Java exception surfaces from this call.
				const string __id = "a.()V";
				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("a", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string? A (string? p0)
			{
				// Static binding: no instance is passed. The call goes through StaticMethods with
				// only p0, copied into a Java string, and the result is copied back.
				const string __id = "a.(Ljava/lang/String;)Ljava/lang/String;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetString copies the returned Java string and frees its local reference; a
					// Java null becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? Build (global::Android.Content.Context? context)
			{
				// Builds the Intent from this Reading's current Java state.
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='disableSecureWindow' and count(parameter)=0]"
			[Register ("disableSecureWindow", "()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? DisableSecureWindow ()
			{
				const string __id = "disableSecureWindow.()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='enableBackgroundCheck' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.BackgroundCheckSpecification']]"
			[Register ("enableBackgroundCheck", "(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? EnableBackgroundCheck (global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification? backgroundCheckSpecification)
			{
				const string __id = "enableBackgroundCheck.(Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Reading has no parameterless EnableBackgroundCheck, so a null specification
					// is the only way to call it without one.
					__args [0] = new JniArgumentValue (backgroundCheckSpecification == null ? IntPtr.Zero : backgroundCheckSpecification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (backgroundCheckSpecification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='enableFacialRecognition' and count(parameter)=0]"
			[Register ("enableFacialRecognition", "()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? EnableFacialRecognition ()
			{
				// Parameterless form; the overload below passes an explicit specification.
				const string __id = "enableFacialRecognition.()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='enableFacialRecognition' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.specifications.FacialRecognitionSpecification']]"
			[Register ("enableFacialRecognition", "(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? EnableFacialRecognition (global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification? specification)
			{
				const string __id = "enableFacialRecognition.(Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (specification == null ? IntPtr.Zero : specification.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (specification);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='enableLookup' and count(parameter)=0]"
			[Register ("enableLookup", "()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? EnableLookup ()
			{
				// Reading's EnableLookup takes no document types; only Enrollment's overload
				// accepts them.
				const string __id = "enableLookup.()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='returnDataForIncompleteSession' and count(parameter)=0]"
			[Register ("returnDataForIncompleteSession", "()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? ReturnDataForIncompleteSession ()
			{
				const string __id = "returnDataForIncompleteSession.()Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setDateOfBirth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDateOfBirth", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetDateOfBirth (string? dateOfBirth)
			{
				// The date is passed as text with no parsing or format check on this side. The
				// format Java expects is set by the Java method.
				const string __id = "setDateOfBirth.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				IntPtr native_dateOfBirth = JNIEnv.NewString (dateOfBirth);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dateOfBirth);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dateOfBirth);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setDateOfExpiry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDateOfExpiry", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetDateOfExpiry (string? dateOfExpiry)
			{
				// Same as SetDateOfBirth: the text is copied into Java unchanged, and no date
				// validation happens here.
				const string __id = "setDateOfExpiry.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				IntPtr native_dateOfExpiry = JNIEnv.NewString (dateOfExpiry);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dateOfExpiry);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dateOfExpiry);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setDocumentNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDocumentNumber", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetDocumentNumber (string? documentNumber)
			{
				// The document number is copied as given; surrounding spaces or letter case are
				// not altered on this side.
				const string __id = "setDocumentNumber.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				IntPtr native_documentNumber = JNIEnv.NewString (documentNumber);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_documentNumber);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_documentNumber);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setDocumentType' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.DocumentType']]"
			[Register ("setDocumentType", "(Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetDocumentType (global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? documentType)
			{
				// One DocumentType object per call, passed by handle; null reaches Java as null.
				const string __id = "setDocumentType.(Lio/veltezo/sdk/core/domain/model/DocumentType;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (documentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (documentType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setMRZ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMRZ", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetMRZ (string? mrz)
			{
				// The text is passed as one Java string. Line breaks and filler characters inside
				// it are sent unchanged.
				const string __id = "setMRZ.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				IntPtr native_mrz = JNIEnv.NewString (mrz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mrz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_mrz);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setNonce' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNonce", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetNonce (string? nonce)
			{
				const string __id = "setNonce.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				// Same nonce handling as the other builders, bound to the Reading descriptor.
				IntPtr native_nonce = JNIEnv.NewString (nonce);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_nonce);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_nonce);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionId", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetSessionId (string? sessionId)
			{
				const string __id = "setSessionId.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				// The session id is copied into a Java string, and the local reference is freed in
				// finally.
				IntPtr native_sessionId = JNIEnv.NewString (sessionId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sessionId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_sessionId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToken", "(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetToken (string? token)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				// The token is copied into a Java string, and the managed string is left
				// unchanged.
				IntPtr native_token = JNIEnv.NewString (token);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_token);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_token);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core']/class[@name='VeltezoBuilder.Reading']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
			[Register ("setUserIdentifier", "(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;", "")]
			public unsafe global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading? SetUserIdentifier (global::Java.Util.UUID? userIdentifier)
			{
				// Expects a Java UUID wrapper, descriptor Ljava/util/UUID;; a System.Guid is not
				// accepted.
				const string __id = "setUserIdentifier.(Ljava/util/UUID;)Lio/veltezo/sdk/core/VeltezoBuilder$Reading;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (userIdentifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) userIdentifier).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.VeltezoBuilder.Reading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (userIdentifier);
				}
			}

			/// <summary>
			/// Binds to VeltezoBuilder$Reading, the only builder here that also binds a static
			/// Java method.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/VeltezoBuilder$Reading", typeof (VeltezoBuilder.Reading));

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
		}
	}
}
