using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Domain.Model {

	/// <summary>
	/// The kind of background check a BackgroundCheckConfigurationBuilder sets.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='BackgroundCheckType']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/domain/model/BackgroundCheckType", DoNotGenerateAcw=true)]
	public sealed partial class BackgroundCheckType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/domain/model/BackgroundCheckType", typeof (BackgroundCheckType));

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

		internal BackgroundCheckType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
