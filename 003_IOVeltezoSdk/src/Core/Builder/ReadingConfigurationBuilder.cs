/*
 * Lets managed code drive a Java builder of ReadingSpecification objects. The public constructor
 * creates the Java builder, and each setter forwards one value and returns the builder that Java
 * hands back, so calls can be chained. Build asks Java for the ReadingSpecification. Property A
 * reads and writes a Java instance field of that type directly, without calling any builder
 * method. Every call is non-virtual and goes through the static _members table, keyed by the
 * member name and its JNI descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Builder {
	/// <summary>
	/// <para>Builder for Reading Specification objects </para>
	/// </summary>
	/// <remarks>
	/// <para>Builder for Reading Specification objects </para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/builder/ReadingConfigurationBuilder", DoNotGenerateAcw=true)]
	public sealed class ReadingConfigurationBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java builder class from _members; ThresholdClass returns the same handle.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static peer table shared by all builder instances; the field access, the constructor and
		/// every method call find their Java member through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Implementing a virtual member defined in a base type.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/builder/ReadingConfigurationBuilder", typeof (ReadingConfigurationBuilder));

		// field: ReadingSpecification
		/// <java-name>a</java-name>
		[Register ("a")]
		public global::IO.Veltezo.Sdk.Core.Specifications.ReadingSpecification? A {
			get {
				// Reads instance field a by name and descriptor and wraps the local reference,
				// whose ownership passes to GetObject.
				global::Java.Interop.JniObjectReference __jobj = _members.InstanceFields.GetObjectValue ("a.Lio/veltezo/sdk/core/specifications/ReadingSpecification;", this);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.ReadingSpecification> (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts value to a local JNI handle, zero for null, which stores a Java null.
				// The finally block deletes the handle even if the write throws.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				global::Java.Interop.JniObjectReference __v = new global::Java.Interop.JniObjectReference (local_value);
				try {
					_members.InstanceFields.SetValue ("a.Lio/veltezo/sdk/core/specifications/ReadingSpecification;", this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java builder handle; GetObject uses it when a setter returns a
		/// builder.
		/// </summary>
		internal ReadingConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='ReadingConfigurationBuilder']/constructor[@name='ReadingConfigurationBuilder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing a virtual member defined in a base type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Requires Type.MakeGenericType.")]
		[Register (".ctor", "()V", "")]
		public unsafe ReadingConfigurationBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java builder exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java builder through its no-argument constructor. SetHandle takes over
			// the local reference before FinishCreateInstance, so the object is bound to this
			// wrapper when creation completes.
			global::Java.Interop.JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='ReadingConfigurationBuilder']/method[@name='build' and count(parameter)=0]"
		/// <java-name>build</java-name>
		[Register ("build", "()Lio/veltezo/sdk/core/specifications/ReadingSpecification;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Specifications.ReadingSpecification? Build ()
		{
			const string __id = "build.()Lio/veltezo/sdk/core/specifications/ReadingSpecification;";
			try {
				// Any checks or defaults applied to the result belong to the Java build method;
				// here the returned handle is only wrapped.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.ReadingSpecification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='ReadingConfigurationBuilder']/method[@name='forceReading' and count(parameter)=1 and parameter[1][@type='boolean']]"
		/// <java-name>forceReading</java-name>
		[Register ("forceReading", "(Z)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder? ForceReading (bool value)
		{
			const string __id = "forceReading.(Z)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a Java boolean, and the returned builder is wrapped
				// through GetObject for chaining.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='ReadingConfigurationBuilder']/method[@name='forceReadingIfSupported' and count(parameter)=1 and parameter[1][@type='boolean']]"
		/// <java-name>forceReadingIfSupported</java-name>
		[global::System.Obsolete (@"deprecated")]
		[Register ("forceReadingIfSupported", "(Z)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder? ForceReadingIfSupported (bool value)
		{
			const string __id = "forceReadingIfSupported.(Z)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same call pattern as ForceReading, under the Java name forceReadingIfSupported;
				// the Obsolete attribute only affects managed callers.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='ReadingConfigurationBuilder']/method[@name='forceReadingTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		/// <java-name>forceReadingTimeout</java-name>
		[Register ("forceReadingTimeout", "(I)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder? ForceReadingTimeout (int timeout)
		{
			const string __id = "forceReadingTimeout.(I)Lio/veltezo/sdk/core/builder/ReadingConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed unchanged; this wrapper checks neither zero nor negative
				// values, so any unit or range rule is applied by the Java method.
				__args [0] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.ReadingConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
