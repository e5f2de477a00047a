/*
 * Wraps a Java builder object so managed code can put together a background-check configuration
 * through JNI. The parameterless constructor creates the Java instance and binds it to this
 * wrapper. Each fluent method calls the Java method of the same name on that instance and wraps
 * the Java result in a managed peer. Build returns the finished BackgroundCheckSpecification. All
 * field and method access goes through the one static _members table, keyed by the
 * name-and-signature strings in each __id, so those strings must match the Java class exactly. The
 * property A reads and writes the Java field a directly, without going through the builder
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Builder {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder", DoNotGenerateAcw=true)]
	public sealed partial class BackgroundCheckConfigurationBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the Java instance field a. Each get and each set goes to the Java object, so the
		/// managed side caches no value between calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::Android.Runtime.Register ("a")]
		public unsafe global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification A {
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor. If either
				// part stops matching the Java class, the lookup fails at runtime rather than when
				// the code is built.
				const string __id = "a.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read over to the
				// wrapper, which releases it. A null field gives a zero handle and so a null
				// result.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
			set {
				const string __id = "a.Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;";
				// Makes a fresh local reference for value. When value is null the handle is zero,
				// which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally stops each set from leaking a JNI
					// local reference, even when SetValue throws. Once stored, the Java field
					// holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, read from _members. The new modifier hides the base
		/// class member of the same name, so code in this assembly gets this class rather than the
		/// base's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// which managed type this binding level stands for. Both come from _members, so they
			// always agree with the lookups below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime attach a wrapper to a Java object that already exists. transfer states
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal BackgroundCheckConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// One member table for this type, keyed by the JNI class name. Every field and method call
		/// in this class resolves through it, so the class name here must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder", typeof (BackgroundCheckConfigurationBuilder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/constructor[@name='BackgroundCheckConfigurationBuilder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BackgroundCheckConfigurationBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a non-zero Handle here means a peer was
			// already attached during base construction. In that case a second Java object must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the ()V constructor, and
				// SetHandle binds it to this wrapper. Only then does FinishCreateInstance run the
				// Java constructor, because it works through this wrapper's reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/method[@name='build' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("build", "()Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification Build ()
		{
			// The signature ()L…BackgroundCheckSpecification; means no arguments and an object
			// result. That result is wrapped by GetObject, and it is null when the Java method
			// returns null.
			const string __id = "build.()Lio/veltezo/sdk/core/specifications/BackgroundCheckSpecification;";

			// The nonvirtual call runs this class's own build method, with no override lookup on
			// the Java side. A null argument pointer stands for an empty argument list.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.BackgroundCheckSpecification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/method[@name='disableConsent' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("disableConsent", "()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder DisableConsent ()
		{
			// Like the other no-argument fluent methods here, this returns whatever builder object
			// the Java method returns, wrapped as a managed peer. That lets calls chain, e.g. new
			// BackgroundCheckConfigurationBuilder().DisableConsent().SkipView().Build().
			const string __id = "disableConsent.()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/method[@name='enableMonitoring' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("enableMonitoring", "()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder EnableMonitoring ()
		{
			// Same pattern as DisableConsent: an id made of the name plus a ()-signature returning
			// the builder class, a nonvirtual call with no arguments, then GetObject with
			// TransferLocalRef.
			const string __id = "enableMonitoring.()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/method[@name='setBackgroundCheckType' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.BackgroundCheckType']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("setBackgroundCheckType", "(Lio/veltezo/sdk/core/domain/model/BackgroundCheckType;)Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder SetBackgroundCheckType (global::IO.Veltezo.Sdk.Core.Domain.Model.BackgroundCheckType? type)
		{
			// The signature takes one BackgroundCheckType object and returns the builder. The
			// enum's JNI class name inside the id must match the Java parameter type.
			const string __id = "setBackgroundCheckType.(Lio/veltezo/sdk/core/domain/model/BackgroundCheckType;)Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null type is sent as a zero handle, which Java sees as null. Otherwise the
				// enum's existing JNI handle is passed, and no new reference is created that would
				// need deleting.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps type reachable until the JNI call has returned. Without it the
				// collector could finalize the peer and release the handle while Java is still
				// reading it.
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='BackgroundCheckConfigurationBuilder']/method[@name='skipView' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("skipView", "()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder SkipView ()
		{
			// Same call shape as the other no-argument fluent methods: a nonvirtual call, then the
			// returned builder is wrapped with TransferLocalRef, so the result can be chained into
			// Build.
			const string __id = "skipView.()Lio/veltezo/sdk/core/builder/BackgroundCheckConfigurationBuilder;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.BackgroundCheckConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
