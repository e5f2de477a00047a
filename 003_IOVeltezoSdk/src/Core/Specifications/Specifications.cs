using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Specifications {

	/// <summary>
	/// The background check settings BackgroundCheckConfigurationBuilder.Build returns.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.specifications']/class[@name='BackgroundCheckSpecification']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/specifications/BackgroundCheckSpecification", DoNotGenerateAcw=true)]
	public partial class BackgroundCheckSpecification : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/specifications/BackgroundCheckSpecification", typeof (BackgroundCheckSpecification));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		protected BackgroundCheckSpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The face check settings (liveness, match level, attempts) FacialRecognitionConfigurationBuilder.Build returns.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.specifications']/class[@name='FacialRecognitionSpecification']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/specifications/FacialRecognitionSpecification", DoNotGenerateAcw=true)]
	public partial class FacialRecognitionSpecification : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/specifications/FacialRecognitionSpecification", typeof (FacialRecognitionSpecification));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		protected FacialRecognitionSpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The document types a lookup accepts.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.specifications']/class[@name='LookupSpecification']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/specifications/LookupSpecification", DoNotGenerateAcw=true)]
	public partial class LookupSpecification : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/specifications/LookupSpecification", typeof (LookupSpecification));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		protected LookupSpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The chip reading settings ReadingConfigurationBuilder.Build returns.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.specifications']/class[@name='ReadingSpecification']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/specifications/ReadingSpecification", DoNotGenerateAcw=true)]
	public partial class ReadingSpecification : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/specifications/ReadingSpecification", typeof (ReadingSpecification));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		protected ReadingSpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
