/*
 * Exposes a Java in-app inflater class to C#: the constructors create the Java object through JNI
 * and keep its handle, and Inflate passes a JSON object, a log tag and a listener to the Java
 * inflate method. Results come back through the nested listener interface. A Java object that
 * implements it is wrapped by the invoker class so C# can call it. A C# implementation is called
 * from Java through the static n_ callback, which reaches the managed OnNotificationReady. The
 * implementor class lets an EventHandler act as a listener, and it receives the notification in
 * InAppNotificationReadyEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evvador.Android.Sdk.Task;
using Kotlin.Jvm.Functions;
using Kotlin.Jvm.Internal;
namespace Com.Evvador.Android.Sdk.Inapp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppNotificationInflater']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppNotificationInflater", DoNotGenerateAcw=true)]
	public sealed partial class InAppNotificationInflater : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, read from the shared _members cache rather than
		/// looked up on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static member cache so the base Java.Lang.Object resolves method IDs against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base Object treats as this wrapper's class; the same value as
		/// class_ref.
		/// </summary>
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
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer says
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		internal InAppNotificationInflater (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes IntPtr.Zero to the base, so no Java object exists yet; the body creates one from
		/// the five arguments, and a null reference argument reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;Lcom/evvador/android/sdk/task/CTExecutors;Lkotlin/jvm/functions/Function0;Z)V", "")]
		public unsafe InAppNotificationInflater (global::Java.Lang.Object storeRegistry, global::Java.Lang.Object templatesManager, global::Com.Evvador.Android.Sdk.Task.CTExecutors executors, global::Kotlin.Jvm.Functions.IFunction0 fileResourceProvider, bool isVideoSupported) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;Ljava/lang/Object;Lcom/evvador/android/sdk/task/CTExecutors;Lkotlin/jvm/functions/Function0;Z)V";
			try {
				// A non-zero Handle means a Java object is already bound to this wrapper, as when
				// Java started the construction, so creating another would give two Java objects
				// for one managed peer.
				if (Handle != IntPtr.Zero)
					return;

				// Holds only raw JNI handles, which is why the finally block keeps the managed
				// argument objects reachable.
				JniArgumentValue* __ps = stackalloc JniArgumentValue [5];
				__ps [0] = new JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeRegistry).Handle);
				__ps [1] = new JniArgumentValue ((templatesManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) templatesManager).Handle);
				__ps [2] = new JniArgumentValue ((executors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executors).Handle);
				__ps [3] = new JniArgumentValue ((fileResourceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileResourceProvider).Handle);
				// Passed as a Java boolean, not as an object handle.
				__ps [4] = new JniArgumentValue (isVideoSupported);
				// Start creates the Java instance for the constructor signature in __id, SetHandle
				// binds its local reference to this wrapper, which takes ownership of it, and
				// Finish completes construction with the same arguments.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __ps);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __ps);
			} finally {
				// Keeps each argument's wrapper alive until the JNI work is done; otherwise the
				// garbage collector could release a wrapper, and its Java reference, while only
				// its handle sits in __ps.
				global::System.GC.KeepAlive (storeRegistry);
				global::System.GC.KeepAlive (templatesManager);
				global::System.GC.KeepAlive (executors);
				global::System.GC.KeepAlive (fileResourceProvider);
			}
		}

		/// <summary>
		/// Matches the Kotlin constructor form for default arguments, with an int bit mask and a
		/// DefaultConstructorMarker: set bits in p5 tell the Java side which earlier parameters to
		/// replace with their defaults, so p5 = 0 keeps every passed value.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;Lcom/evvador/android/sdk/task/CTExecutors;Lkotlin/jvm/functions/Function0;ZILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe InAppNotificationInflater (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1, global::Com.Evvador.Android.Sdk.Task.CTExecutors? p2, global::Kotlin.Jvm.Functions.IFunction0? p3, bool p4, int p5, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p6) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;Ljava/lang/Object;Lcom/evvador/android/sdk/task/CTExecutors;Lkotlin/jvm/functions/Function0;ZILkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try {
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __ps = stackalloc JniArgumentValue [7];
				__ps [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__ps [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__ps [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__ps [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__ps [4] = new JniArgumentValue (p4);
				// p5 is passed as a Java int, just as p4 is passed as a Java boolean.
				__ps [5] = new JniArgumentValue (p5);
				__ps [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __ps);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __ps);
			} finally {
				// p4 and p5 are plain values, so only the reference arguments need KeepAlive.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p6);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppNotificationInflater']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.evvador.android.sdk.inapp.InAppNotificationInflater.InAppNotificationReadyListener']]"
		[global::Android.Runtime.Register ("inflate", "(Lorg/json/JSONObject;Ljava/lang/String;Lcom/evvador/android/sdk/inapp/InAppNotificationInflater$InAppNotificationReadyListener;)V", "")]
		public unsafe void Inflate (global::Org.Json.JSONObject? inAppJson, string? taskLogTag, global::Com.Evvador.Android.Sdk.Inapp.InAppNotificationInflater.IInAppNotificationReadyListener? listener)
		{
			// Method name plus JNI signature; _members uses it to find and cache the Java method
			// ID.
			const string __id = "inflate.(Lorg/json/JSONObject;Ljava/lang/String;Lcom/evvador/android/sdk/inapp/InAppNotificationInflater$InAppNotificationReadyListener;)V";
			// Converts the C# string into a new Java string local reference, which must be freed
			// after the call.
			IntPtr native_taskLogTag = JNIEnv.NewString (taskLogTag);
			try {
				JniArgumentValue* __ps = stackalloc JniArgumentValue [3];
				__ps [0] = new JniArgumentValue ((inAppJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppJson).Handle);
				__ps [1] = new JniArgumentValue (native_taskLogTag);
				__ps [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls this class's Java inflate directly, without virtual dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __ps);
			} finally {
				// Runs even if the Java call throws, so the local string reference is always
				// freed; the JSON and listener wrappers stay alive for the same reason as in the
				// constructors.
				JNIEnv.DeleteLocalRef (native_taskLogTag);
				global::System.GC.KeepAlive (inAppJson);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Shared cache of the Java class and of the constructor and method IDs named by the __id
		/// strings, keyed by the Java class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/InAppNotificationInflater", typeof (InAppNotificationInflater));

		[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppNotificationInflater$InAppNotificationReadyListener", DoNotGenerateAcw=true)]
		internal partial class IInAppNotificationReadyListenerInvoker : global::Java.Lang.Object, IInAppNotificationReadyListener {
			/// <summary>
			/// Global reference to the wrapped object's own class, owned by this invoker and
			/// released in Dispose; the invoker lets C# call a Java object through
			/// IInAppNotificationReadyListener.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's Java class, used only to check that a handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a JNI handle as the listener interface, reusing an existing managed peer where
			/// the runtime has one.
			/// </summary>
			public static IInAppNotificationReadyListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInAppNotificationReadyListener> (handle, transfer);
			}

			/// <summary>
			/// Evaluated in the base argument list, so it runs before the base constructor; a
			/// handle that does not implement the interface is rejected with InvalidCastException
			/// before any wrapper takes it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evvador.android.sdk.inapp.InAppNotificationInflater.InAppNotificationReadyListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInAppNotificationReadyListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to the global one kept in class_ref, and the local one
				// is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created on first request and reused afterwards.
			/// </summary>
			static Delegate? cb_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute; the runtime asks it for the native callback used
			/// when Java calls onNotificationReady on a managed implementation.
			/// </summary>
			static Delegate GetOnNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Handler ()
			{
				if (cb_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_ == null)
					cb_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_);
				return cb_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_;
			}
#pragma warning restore 0169

			// This method is called on Java thread. Try not to access C# managed objects.
			static void n_OnNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notification)
			{
				// DoNotTransfer: the handles belong to the Java caller, so neither wrapper may
				// delete them.
				global::Com.Evvador.Android.Sdk.Inapp.InAppNotificationInflater.IInAppNotificationReadyListener __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.InAppNotificationInflater.IInAppNotificationReadyListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Becomes null when Java passes a null notification.
				global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification> (native_notification, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed implementation, for example the implementor below,
				// which raises its Handler.
				__this.OnNotificationReady (notification);
			}

			/// <summary>
			/// Method ID resolved on the first call against this object's own class in class_ref,
			/// then reused.
			/// </summary>
			IntPtr id_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppNotificationInflater.InAppNotificationReadyListener']/method[@name='onNotificationReady' and count(parameter)=1 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification']]"
			[global::Android.Runtime.Register ("onNotificationReady", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;)V", "GetOnNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Handler")]
			public unsafe void OnNotificationReady (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification)
			{
				if (id_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_ == IntPtr.Zero)
					id_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_ = JNIEnv.GetMethodID (class_ref, "onNotificationReady", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;)V");
				// Holds the notification's handle, or a Java null when notification is null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (notification);
				// Virtual Java call, so the object's own onNotificationReady runs.
				JNIEnv.CallVoidMethod (Handle, id_onNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/InAppNotificationInflater$InAppNotificationReadyListener", typeof (IInAppNotificationReadyListenerInvoker));
		}

		[global::Android.Runtime.Register ("mono/com/evvador/android/sdk/inapp/InAppNotificationInflater_InAppNotificationReadyListenerImplementor")]
		internal sealed partial class IInAppNotificationReadyListenerImplementor : global::Java.Lang.Object, IInAppNotificationReadyListener {

			/// <summary>
			/// Object passed as the sender to each Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor; Java calls on that peer
			/// reach OnNotificationReady below.
			/// </summary>
			public unsafe IInAppNotificationReadyListenerImplementor (object sender)
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Non-zero when a Java object is already bound to this peer.
				if (Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";
				var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			public void OnNotificationReady (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification)
			{
				// Reads Handler once, so a handler removed on another thread between the check and
				// the call cannot cause a call through null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new InAppNotificationReadyEventArgs (notification));
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast handler; while it is null, notifications are dropped.
			/// </summary>
			public global::System.EventHandler<InAppNotificationReadyEventArgs>? Handler;
#pragma warning restore 0649

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IInAppNotificationReadyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class InAppNotificationReadyEventArgs : global::System.EventArgs {

			/// <summary>
			/// The notification Java reported; it may be null.
			/// </summary>
			global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification;

			public InAppNotificationReadyEventArgs (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification)
			{
				this.notification = notification;
			}

			public	global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? Notification {
				get { return notification; }
			}
		} // InAppNotificationReadyEventArgs

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/interface[@name='InAppNotificationInflater.InAppNotificationReadyListener']"
		[Register ("com/evvador/android/sdk/inapp/InAppNotificationInflater$InAppNotificationReadyListener", "", "Com.Evvador.Android.Sdk.Inapp.InAppNotificationInflater/IInAppNotificationReadyListenerInvoker")]
		public partial interface IInAppNotificationReadyListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/interface[@name='InAppNotificationInflater.InAppNotificationReadyListener']/method[@name='onNotificationReady' and count(parameter)=1 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification']]"
			[global::Android.Runtime.Register ("onNotificationReady", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;)V", "GetOnNotificationReady_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Handler:Com.Evvador.Android.Sdk.Inapp.InAppNotificationInflater/IInAppNotificationReadyListenerInvoker, EvvaDor.DotNet.Android.Binding")]
			void OnNotificationReady (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? notification);
		}
	}
}
