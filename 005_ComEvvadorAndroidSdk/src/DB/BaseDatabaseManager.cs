using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.DB {

	/// <summary>
	/// Base of the manager of the local event database.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.db']/class[@name='BaseDatabaseManager']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/db/BaseDatabaseManager", DoNotGenerateAcw=true)]
	public abstract partial class BaseDatabaseManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/db/BaseDatabaseManager", typeof (BaseDatabaseManager));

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

		protected BaseDatabaseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Wraps Java instances typed as the abstract BaseDatabaseManager; registered under the same Java name.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/db/BaseDatabaseManager", DoNotGenerateAcw=true)]
	internal partial class BaseDatabaseManagerInvoker : BaseDatabaseManager {
		public BaseDatabaseManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/db/BaseDatabaseManager", typeof (BaseDatabaseManagerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
