/*
 * Lets a managed EventHandler stand in for a Java PushPermissionResponseListener. The implementor
 * creates its own Java peer, and when Java calls OnPushPermissionResponse it wraps the bool in
 * PushPermissionResponseEventArgs and raises Handler with the stored sender. __IsEmpty reports
 * whether any handler is still attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk
{

	public class PushPermissionResponseEventArgs : EventArgs
	{
		public PushPermissionResponseEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvador.android.sdk']/interface[@name='PushPermissionResponseListener']"
	[global::Android.Runtime.Register ("mono/com/evvador/android/sdk/PushPermissionResponseListenerImplementor")]
	internal sealed class IPushPermissionResponseListenerImplementor : global::Java.Lang.Object, IPushPermissionResponseListener {
		public unsafe IPushPermissionResponseListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		object sender;

		public EventHandler<PushPermissionResponseEventArgs> Handler;

		public void OnPushPermissionResponse (bool p0)
		{
			// Handler is copied to a local first, so if it is cleared between the null check and
			// the call, the call still has a non-null delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushPermissionResponseEventArgs (p0));
		}

		internal static bool __IsEmpty (IPushPermissionResponseListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
