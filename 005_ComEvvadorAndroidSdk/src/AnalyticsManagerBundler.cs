/*
 * Lets managed code turn an Android Bundle into an org.json JSONObject in three ways through JNI,
 * and read the Java class's shared INSTANCE object. Every member goes through the one static
 * _members table. That table binds the Java class by its JNI name and finds fields and methods by
 * name-plus-signature strings. Each converter puts the Bundle handle into a one-slot argument
 * array, calls the Java static method, wraps the returned reference as a managed JSONObject, and
 * keeps the Bundle alive until the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk
{

	[global::Android.Runtime.Register ("com/clevertap/android/sdk/AnalyticsManagerBundler", DoNotGenerateAcw=true)]
	public sealed class AnalyticsManagerBundler : global::Java.Lang.Object {


		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Evvador.Android.Sdk.AnalyticsManagerBundler Instance {
			get {
				// Reads the Java static field on every access. TransferLocalRef gives the returned
				// local reference to the wrapper, and the trailing ! asserts the field is not
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManagerBundler> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/clevertap/android/sdk/AnalyticsManagerBundler;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle, taken from the same _members peer type as ThresholdClass below.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The runtime calls this to wrap an existing Java object, and the transfer flag decides
		/// whether the wrapper owns the given reference.
		/// </summary>
		internal AnalyticsManagerBundler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register ("notificationClickedJson", "(Landroid/os/Bundle;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? NotificationClickedJson (global::Android.OS.Bundle root)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Bundle is passed as a zero handle, so Java receives null and the Java
				// method decides how to handle it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("notificationClickedJson.(Landroid/os/Bundle;)Lorg/json/JSONObject;", __args);
				// A zero result handle comes back as null, which is why the return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Bundle reachable until the native call ends, so its handle is
				// not collected while Java is using it.
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Same marshalling as NotificationClickedJson; only the Java method name differs.
		/// </summary>
		[global::Android.Runtime.Register ("notificationViewedJson", "(Landroid/os/Bundle;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? NotificationViewedJson (global::Android.OS.Bundle root)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("notificationViewedJson.(Landroid/os/Bundle;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Same pattern again; the signature string must match the Java method exactly or the
		/// method cannot be found.
		/// </summary>
		[global::Android.Runtime.Register ("wzrkBundleToJson", "(Landroid/os/Bundle;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? WzrkBundleToJson (global::Android.OS.Bundle root)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("wzrkBundleToJson.(Landroid/os/Bundle;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Declared last but initialized before its first use by any member; the type argument ties
		/// this table to the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/clevertap/android/sdk/AnalyticsManagerBundler", typeof (AnalyticsManagerBundler));
	}
}
