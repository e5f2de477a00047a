using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Domain.Model {

	/// <summary>
	/// A document an enrollment accepts, added to the flow with Enrollment.Add.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='Document']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/domain/model/Document", DoNotGenerateAcw=true)]
	public partial class Document : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/domain/model/Document", typeof (Document));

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

		protected Document (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// One action of a liveness gesture, as listed by LivenessGesture.ToActions.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='S3']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/domain/model/S3", DoNotGenerateAcw=true)]
	public partial class S3 : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/domain/model/S3", typeof (S3));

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

		protected S3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
