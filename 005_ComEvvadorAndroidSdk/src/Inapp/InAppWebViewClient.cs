/*
 * Exposes a Java WebViewClient subclass to C#; its public constructor creates the Java object for
 * a given Fragment through JNI, and all other behaviour is inherited or runs on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Fragment.App;
namespace Com.Evvador.Android.Sdk.Inapp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppWebViewClient']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppWebViewClient", DoNotGenerateAcw=true)]
	public sealed partial class InAppWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// JNI class handle cached in _members and shared with ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; transfer decides who
		/// owns the reference.
		/// </summary>
		internal InAppWebViewClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppWebViewClient']/constructor[@name='InAppWebViewClient' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/Fragment;)V", "")]
		public unsafe InAppWebViewClient (global::AndroidX.Fragment.App.Fragment fragment) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroidx/fragment/app/Fragment;)V";
			try {
				// Skips creation when a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __ps = stackalloc JniArgumentValue [1];
				// A null fragment is passed to Java as null.
				__ps [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// Start creates the Java instance for the signature in __id, SetHandle binds its
				// local reference and takes ownership of it, and Finish completes construction.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __ps);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __ps);
			} finally {
				// Keeps the fragment wrapper reachable until the call ends, since __ps holds only
				// its raw handle.
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Caches the class and constructor IDs, keyed by the Java class name and this managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/InAppWebViewClient", typeof (InAppWebViewClient));
	}
}
