/*
 * Exposes a Java class to C# that is built from an object and a log tag. Its methods pass single
 * JSON objects or a JSON array to Java, return a JSON object, or return an int read through
 * getQueueLength. Every member forwards through JNI with virtual dispatch, so what is stored and
 * in what order is decided on the Java side. Arguments travel as handles, and their wrappers are
 * kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evvador.Android.Sdk.Inapp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/StoreRegistryInAppQueue", DoNotGenerateAcw=true)]
	public sealed partial class StoreRegistryInAppQueue : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle taken from the _members cache.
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
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		internal StoreRegistryInAppQueue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/constructor[@name='StoreRegistryInAppQueue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe StoreRegistryInAppQueue (global::Java.Lang.Object storeRegistry, string? logTag) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The object goes as a handle and the tag as a Java string.
			const string __id = "(Ljava/lang/Object;Ljava/lang/String;)V";
			// The check comes before NewString, so an early return leaves no Java string to free.
			if (Handle != IntPtr.Zero)
				return;

			// New Java string local reference, deleted in the finally block.
			IntPtr native_logTag = JNIEnv.NewString (logTag);
			try {
				JniArgumentValue* __ps = stackalloc JniArgumentValue [2];
				__ps [0] = new JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeRegistry).Handle);
				__ps [1] = new JniArgumentValue (native_logTag);
				// Start creates the Java instance, SetHandle takes over its local reference, and
				// Finish completes construction.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __ps);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __ps);
			} finally {
				// Frees the string reference even if construction throws, and keeps the object
				// wrapper alive until the call ends.
				JNIEnv.DeleteLocalRef (native_logTag);
				global::System.GC.KeepAlive (storeRegistry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/method[@name='dequeue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dequeue", "()Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject? Dequeue ()
		{
			const string __id = "dequeue.()Lorg/json/JSONObject;";
			// The call returns a local reference; GetObject with TransferLocalRef makes the
			// returned JSONObject wrapper own it, and a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/method[@name='enqueue' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("enqueue", "(Lorg/json/JSONObject;)V", "")]
		public unsafe void Enqueue (global::Org.Json.JSONObject? jsonObject)
		{
			const string __id = "enqueue.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __ps = stackalloc JniArgumentValue [1];
				__ps [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				// Virtual Java call; a null jsonObject reaches Java as null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __ps);
			} finally {
				// Keeps the wrapper alive while only its handle sits in __ps.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/method[@name='enqueueAll' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[global::Android.Runtime.Register ("enqueueAll", "(Lorg/json/JSONArray;)V", "")]
		public unsafe void EnqueueAll (global::Org.Json.JSONArray? jsonArray)
		{
			const string __id = "enqueueAll.(Lorg/json/JSONArray;)V";
			try {
				JniArgumentValue* __ps = stackalloc JniArgumentValue [1];
				__ps [0] = new JniArgumentValue ((jsonArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArray).Handle);
				// Same pattern as Enqueue, with the whole JSONArray passed as one handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __ps);
			} finally {
				global::System.GC.KeepAlive (jsonArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/method[@name='insertInFront' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("insertInFront", "(Lorg/json/JSONObject;)V", "")]
		public unsafe void InsertInFront (global::Org.Json.JSONObject? jsonObject)
		{
			const string __id = "insertInFront.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __ps = stackalloc JniArgumentValue [1];
				__ps [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				// Same call pattern as Enqueue, forwarded to the Java insertInFront.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __ps);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='StoreRegistryInAppQueue']/method[@name='getQueueLength' and count(parameter)=0]"
		public unsafe int QueueLength {
			// The getter maps to Java getQueueLength and is read again on each access; the Java
			// int is returned unchanged.
			[global::Android.Runtime.Register ("getQueueLength", "()I", "")]
			get {
				const string __id = "getQueueLength.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Caches the class and method IDs named by the __id strings, keyed by the Java class name
		/// and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/StoreRegistryInAppQueue", typeof (StoreRegistryInAppQueue));
	}
}
