/*
 * Wraps a Java builder object through JNI so managed code can configure a facial recognition check
 * and obtain a FacialRecognitionSpecification. It follows the same plan as the background-check
 * builder. The parameterless constructor creates and binds the Java object, each fluent method
 * calls the Java method of the same name and wraps the builder it returns, and Build produces the
 * specification. Arguments cross to Java in three forms: none; an enum value, passed as its
 * existing handle or as zero for null; and a plain int, copied by value. Every lookup goes through
 * the static _members table using the name-and-signature strings held in each __id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Builder {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder", DoNotGenerateAcw=true)]
	public sealed partial class FacialRecognitionConfigurationBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the Java instance field a as a FacialRecognitionSpecification. Reads and writes
		/// go straight to the Java object on every access, so nothing is held on the managed side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::Android.Runtime.Register ("a")]
		public unsafe global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification A {
			get {
				// Field name, a dot, then the JNI descriptor of the field's type. Both must match
				// the Java class, or the read fails at runtime.
				const string __id = "a.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes over the local reference from the field read. A null field
				// yields a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
			set {
				const string __id = "a.Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;";
				// A fresh local reference for value, or zero when value is null, which stores Java
				// null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference never outlives the set, even if
					// SetValue throws. This matters when the setter is called in a loop, since JNI
					// local references are limited per frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object. The new modifier hides the base member with the same
		/// name.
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
			// Returns the shared member table, so base-class code resolves members through the
			// same lookups as the methods below.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the Java.Lang.Object base which Java class
			// and managed type belong to this binding level. Both are taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object of this class. transfer decides whether
		/// the wrapper owns the passed reference.
		/// </summary>
		internal FacialRecognitionConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Single static member table, keyed by the JNI class name. If that name is wrong, every
		/// member in this class fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder", typeof (FacialRecognitionConfigurationBuilder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/constructor[@name='FacialRecognitionConfigurationBuilder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FacialRecognitionConfigurationBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was already bound while the base constructor
			// ran, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor signature ()V, using
				// this wrapper's runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new reference to this wrapper and takes ownership of the local
				// reference. This has to happen before FinishCreateInstance, which works on this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is now bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='allowClosedEyes' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("allowClosedEyes", "()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder AllowClosedEyes ()
		{
			// The ()L…FacialRecognitionConfigurationBuilder; signature reads as no arguments,
			// builder returned. This is the shape of every no-argument fluent method in this
			// class.
			const string __id = "allowClosedEyes.()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			// Nonvirtual call to this class's own Java method. null stands for an empty argument
			// block.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='build' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("build", "()Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification Build ()
		{
			// Build's signature returns the specification class rather than the builder, so it
			// ends a chain instead of extending it.
			const string __id = "build.()Lio/veltezo/sdk/core/specifications/FacialRecognitionSpecification;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Specifications.FacialRecognitionSpecification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='disableHelpPage' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("disableHelpPage", "()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder DisableHelpPage ()
		{
			// Marked Obsolete, so callers get a warning, but the call still goes to Java exactly
			// like the other fluent methods.
			const string __id = "disableHelpPage.()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			// Same nonvirtual call and GetObject wrapping as AllowClosedEyes.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='enableActiveLiveness' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.LivenessGesture']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("enableActiveLiveness", "(Lio/veltezo/sdk/core/domain/model/LivenessGesture;)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder EnableActiveLiveness (global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture? disableLivenessGesture)
		{
			// Takes one LivenessGesture object, for example LivenessGesture.FaceTurn, and returns
			// the builder.
			const string __id = "enableActiveLiveness.(Lio/veltezo/sdk/core/domain/model/LivenessGesture;)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java receives as null. A non-null
				// enum passes its existing handle, so no reference needs freeing afterwards.
				__args [0] = new JniArgumentValue ((disableLivenessGesture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) disableLivenessGesture).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's peer alive until the JNI call returns, so its handle is not
				// released while Java is using it.
				GC.KeepAlive (disableLivenessGesture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='enableAuditTrailImageObfuscation' and count(parameter)=1 and parameter[1][@type='io.veltezo.sdk.core.domain.model.ObfuscationType']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("enableAuditTrailImageObfuscation", "(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder EnableAuditTrailImageObfuscation (global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType? obfuscationType)
		{
			// Takes one enum value from the Domain.Model namespace, for example Blurred, and
			// returns the builder.
			const string __id = "enableAuditTrailImageObfuscation.(Lio/veltezo/sdk/core/domain/model/ObfuscationType;)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle and Java null. Otherwise the value's own handle is
				// passed unchanged.
				__args [0] = new JniArgumentValue ((obfuscationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obfuscationType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obfuscationType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='enableOneToNVerification' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("enableOneToNVerification", "()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder EnableOneToNVerification ()
		{
			// No arguments. Like AllowClosedEyes, this returns the builder wrapped from the Java
			// result for chaining.
			const string __id = "enableOneToNVerification.()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='enrollFace' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("enrollFace", "()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder EnrollFace ()
		{
			// Marked Obsolete, yet it still forwards to Java the same way as the other fluent
			// methods.
			const string __id = "enrollFace.()Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='setLookupMinimumMatchLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("setLookupMinimumMatchLevel", "(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder SetLookupMinimumMatchLevel (int value)
		{
			// (I) means a single JNI int parameter, and the part after the closing parenthesis is
			// the return type, the builder class.
			const string __id = "setLookupMinimumMatchLevel.(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the stack argument block with no range check on this side.
			// Any value, including zero or a negative number, reaches Java unchanged.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='setMaxAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("setMaxAttempts", "(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder SetMaxAttempts (int maxAttempts)
		{
			// Same (I) signature shape as the match-level setters. The argument is maxAttempts.
			const string __id = "setMaxAttempts.(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// maxAttempts is passed as-is. Nothing here checks that it is positive.
			__args [0] = new JniArgumentValue (maxAttempts);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='setReadMinimumMatchLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("setReadMinimumMatchLevel", "(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder SetReadMinimumMatchLevel (int value)
		{
			// Same single-int pattern as SetLookupMinimumMatchLevel. value goes to the Java method
			// setReadMinimumMatchLevel unchanged.
			const string __id = "setReadMinimumMatchLevel.(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.builder']/class[@name='FacialRecognitionConfigurationBuilder']/method[@name='setScanMinimumMatchLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Replacing this parameter changes managed member signature corresponding with Java member signature.")]
		[global::Android.Runtime.Register ("setScanMinimumMatchLevel", "(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder SetScanMinimumMatchLevel (int value)
		{
			// Last of the three match-level setters. Each differs only in the Java method name
			// inside the id.
			const string __id = "setScanMinimumMatchLevel.(I)Lio/veltezo/sdk/core/builder/FacialRecognitionConfigurationBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The stack-allocated one-element block lives only for this call and needs no freeing.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Builder.FacialRecognitionConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
