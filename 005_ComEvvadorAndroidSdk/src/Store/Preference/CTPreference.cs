using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Store.Preference {

	/// <summary>
	/// A named preference file of the SDK.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.clevertap.android.sdk.store.preference']/class[@name='CTPreference']"
	[global::Android.Runtime.Register ("com/clevertap/android/sdk/store/preference/CTPreference", DoNotGenerateAcw=true)]
	public partial class CTPreference : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/store/preference/CTPreference", typeof (CTPreference));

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

		protected CTPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
