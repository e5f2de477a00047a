/*
 * Exposes a Java push-provider object to .NET and carries calls across JNI in both directions.
 * Managed callers reach Java through the properties and methods, which pass their arguments to the
 * Java method named by an id string through the shared _members table. Java reaches managed
 * overrides through the Register attributes: the runtime asks the named Get...Handler for a
 * delegate, builds it once, and keeps it in a static cb_ field. That delegate wraps an n_ method,
 * which finds the managed wrapper for the Java object and calls its virtual member. Token
 * operations pair a string token with a PushType. The DevicePushTokenRefresh event and the
 * DevicePushTokenRefreshListener property write to the same Java listener slot.
 */
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Pushnotification {

	/// <summary>
	/// <para>PushProvider class is the singleton class which orchestrates the interaction between all PushProviders supported by the SDK' package com.evvador.android.sdk.pushnotification. Provides PushProviders which allows to Register for PUSH notifications, notify EvvaDor of a new PUSH Token and parse PUSH received from the EvvaDor This class implements the following interfaces: <ul> <li>CTPushProviderListener</li> <li>PushConstants</li> </ul> </para>
	/// </summary>
	/// <remarks>
	///   <para>PushProvider class is the singleton class which orchestrates the interaction between all PushProviders supported by the SDK' package com.evvador.android.sdk.pushnotification. Provides PushProviders which allows to Register for PUSH notifications, notify EvvaDor of a new PUSH Token and parse PUSH received from the EvvaDor This class implements the following interfaces: <ul> <li>CTPushProviderListener</li> <li>PushConstants</li> </ul></para>
	/// </remarks>
	/// <java-name>com/evvador/android/sdk/pushnotification/PushProviders</java-name>
	[global::System.Obsolete(@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/evvador/android/sdk/pushnotification/PushProviders", DoNotGenerateAcw=true)]
	public class PushProviders : global::Java.Lang.Object, global::Com.Evvador.Android.Sdk.Pushnotification.ICTPushProviderListener {
		/// <summary>
		/// One cached callback delegate per overridable Java method. Each starts null and is filled
		/// the first time the runtime asks its Get...Handler for it. Later registrations reuse the
		/// same delegate, so it is not rebuilt for every instance.
		/// </summary>
		static Delegate? cb_getAvailablePushTypes;
		static Delegate? cb_getDevicePushTokenRefreshListener;
		static Delegate? cb_setDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_;
		static Delegate? cb_isNotificationSupported;
		static Delegate? cb_getPushNotificationRenderer;
		static Delegate? cb_setPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_;
		static Delegate? cb_getPushRenderingLock;
		static Delegate? cb__createNotification_Landroid_content_Context_Landroid_os_Bundle_I;
		static Delegate? cb_addPushService_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_cacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_doTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_forcePushDeviceToken_Z;
		static Delegate? cb_getCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_handleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z;
		static Delegate? cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_onTokenRefresh;
		static Delegate? cb_processCustomPushNotification_Landroid_os_Bundle_;
		static Delegate? cb_runPushAmpWork_Landroid_content_Context_;
		static Delegate? cb_unregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		static Delegate? cb_updatePingFrequencyIfNeeded_Landroid_content_Context_I;

		/// <summary>
		/// The per-class table of Java members. Its instance-method cache resolves each
		/// "name.signature" id to a JNI method ID, and it holds the class reference that class_ref,
		/// ThresholdClass and JniPeerMembers return. The type name given here must match the Java
		/// class in the Register attribute, or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/pushnotification/PushProviders", typeof (PushProviders));

		/// <summary>
		/// The raw JNI handle of the Java class. It is declared with new so that it hides the
		/// same-named member of the base class for code in this type.
		/// </summary>
		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returns the shared table so that base-class code invokes methods against this Java class
		/// rather than a parent class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0150:Prefer 'null' check over type check", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// The class handle that the base class compares against when choosing its invocation path.
		/// When the runtime type is a managed subclass, InvokeVirtual... calls call the Java
		/// implementation non-virtually. A subclass override that calls base therefore reaches Java
		/// instead of looping back through its own n_ callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0150:Prefer 'null' check over type check", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. An instance whose runtime type equals this
		/// type gets ordinary virtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0150:Prefer 'null' check over type check", Justification = "This type is automatically generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer decides whether this
		/// wrapper takes ownership of javaReference, and so whether it releases that reference
		/// later.
		/// </summary>
		protected PushProviders (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The runtime looks up this handler by the name in the getter's Register attribute. The
		/// delegate type must match the parameter list of n_GetAvailablePushTypes, or the native
		/// registration breaks.
		/// </summary>
		static Delegate GetGetAvailablePushTypesHandler ()
		{
			if (cb_getAvailablePushTypes is null)
				cb_getAvailablePushTypes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailablePushTypes));
			return cb_getAvailablePushTypes;
		}

		/// <summary>
		/// Runs when Java calls getAvailablePushTypes on an object backed by a managed subclass.
		/// DoNotTransfer leaves the incoming this reference owned by the JNI frame. The managed
		/// list is converted to a new local Java handle, which becomes the return value.
		/// </summary>
		static IntPtr n_GetAvailablePushTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Evvador.Android.Sdk.Pushnotification.PushType>.ToLocalJniHandle (__this.AvailablePushTypes);
		}

		/// <summary>
		/// The getter calls the Java method and wraps the returned ArrayList handle as an IList of
		/// PushType.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> AvailablePushTypes {
			[Register ("getAvailablePushTypes", "()Ljava/util/ArrayList;", "GetGetAvailablePushTypesHandler")]
			get {
				const string __id = "getAvailablePushTypes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Android.Runtime.JavaList<Com.Evvador.Android.Sdk.Pushnotification.PushType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the listener getter. Like every handler here, it builds its delegate on
		/// first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDevicePushTokenRefreshListenerHandler ()
		{
			if (cb_getDevicePushTokenRefreshListener is null)
				cb_getDevicePushTokenRefreshListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDevicePushTokenRefreshListener));
			return cb_getDevicePushTokenRefreshListener;
		}

		/// <summary>
		/// Returns the managed property value to Java as a local handle, so an overriding getter in
		/// managed code is what Java sees.
		/// </summary>
		static IntPtr n_GetDevicePushTokenRefreshListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DevicePushTokenRefreshListener);
		}

		/// <summary>
		/// Handler for the listener setter, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_Handler ()
		{
			if (cb_setDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_ is null)
				cb_setDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_));
			return cb_setDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_;
		}

		/// <summary>
		/// Runs when Java calls the setter on a managed-backed object. It wraps the incoming
		/// listener and assigns it through the property, so an overriding setter gets the call.
		/// </summary>
		static void n_SetDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenRefreshListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the this lookup, this call carries no null-forgiving mark, so a null listener
			// from Java reaches the setter as null.
			var tokenRefreshListener = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListener> (native_tokenRefreshListener, JniHandleOwnership.DoNotTransfer);
			__this.DevicePushTokenRefreshListener = tokenRefreshListener;
		}

		/// <summary>
		/// The Java-side token refresh listener. The DevicePushTokenRefresh event writes to this
		/// same property. Assigning it directly therefore replaces whatever listener the event has
		/// installed, and event handlers added earlier stop receiving calls from Java.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListener DevicePushTokenRefreshListener {
			[Register ("getDevicePushTokenRefreshListener", "()Lcom/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener;", "GetGetDevicePushTokenRefreshListenerHandler")]
			get {
				const string __id = "getDevicePushTokenRefreshListener.()Lcom/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned listener with ownership of the local reference. A Java null
				// yields null here despite the null-forgiving mark.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDevicePushTokenRefreshListener", "(Lcom/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener;)V", "GetSetDevicePushTokenRefreshListener_Lcom_evvador_android_sdk_EvvaDorAPI_DevicePushTokenRefreshListener_Handler")]
			set {
				const string __id = "setDevicePushTokenRefreshListener.(Lcom/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener;)V";
				try {
					// One stack slot for the single argument. It lives only until the JNI call
					// returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a JNI null reference. Any other value must be a
					// Java-backed object, because it is cast to Java.Lang.Object to get its
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler for the isNotificationSupported getter.
		/// </summary>
		static Delegate GetIsNotificationSupportedHandler ()
		{
			if (cb_isNotificationSupported is null)
				cb_isNotificationSupported = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsNotificationSupported));
			return cb_isNotificationSupported;
		}

		/// <summary>
		/// Returns the managed property to Java. A bool needs no handle conversion.
		/// </summary>
		static bool n_IsNotificationSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNotificationSupported;
		}

		/// <summary>
		/// Asks the Java object directly. Nothing is cached on the managed side, so each read makes
		/// a fresh JNI call.
		/// </summary>
		public virtual unsafe bool IsNotificationSupported {
			[Register ("isNotificationSupported", "()Z", "GetIsNotificationSupportedHandler")]
			get {
				const string __id = "isNotificationSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Handler for the renderer getter.
		/// </summary>
		static Delegate GetGetPushNotificationRendererHandler ()
		{
			if (cb_getPushNotificationRenderer is null)
				cb_getPushNotificationRenderer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPushNotificationRenderer));
			return cb_getPushNotificationRenderer;
		}

		/// <summary>
		/// Converts the managed renderer to a local Java handle for the caller.
		/// </summary>
		static IntPtr n_GetPushNotificationRenderer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushNotificationRenderer);
		}

		/// <summary>
		/// Handler for the renderer setter.
		/// </summary>
		static Delegate GetSetPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_Handler ()
		{
			if (cb_setPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_ is null)
				cb_setPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_));
			return cb_setPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_;
		}

		/// <summary>
		/// Wraps the renderer passed from Java without taking ownership and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iNotificationRenderer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var iNotificationRenderer = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.INotificationRenderer> (native_iNotificationRenderer, JniHandleOwnership.DoNotTransfer);
			__this.PushNotificationRenderer = iNotificationRenderer;
		}

		/// <summary>
		/// The renderer the Java object uses. The getter and setter pass the object through JNI
		/// with the same handle rules as DevicePushTokenRefreshListener.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Pushnotification.INotificationRenderer PushNotificationRenderer {
			[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			[Register ("getPushNotificationRenderer", "()Lcom/evvador/android/sdk/pushnotification/INotificationRenderer;", "GetGetPushNotificationRendererHandler")]
			get {
				const string __id = "getPushNotificationRenderer.()Lcom/evvador/android/sdk/pushnotification/INotificationRenderer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Java null comes back as null here, whatever the null-forgiving mark suggests.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.INotificationRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			[Register ("setPushNotificationRenderer", "(Lcom/evvador/android/sdk/pushnotification/INotificationRenderer;)V", "GetSetPushNotificationRenderer_Lcom_evvador_android_sdk_pushnotification_INotificationRenderer_Handler")]
			set {
				const string __id = "setPushNotificationRenderer.(Lcom/evvador/android/sdk/pushnotification/INotificationRenderer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null renderer is sent to Java as a null reference. A non-null one must be
					// Java-backed for the cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler for the rendering-lock getter.
		/// </summary>
		static Delegate GetGetPushRenderingLockHandler ()
		{
			if (cb_getPushRenderingLock is null)
				cb_getPushRenderingLock = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPushRenderingLock));
			return cb_getPushRenderingLock;
		}

		/// <summary>
		/// Returns whatever object the managed getter supplies as a local Java handle.
		/// </summary>
		static IntPtr n_GetPushRenderingLock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushRenderingLock);
		}

		/// <summary>
		/// Read-only. There is no setter and no setter handler, so managed code can read the Java
		/// object's lock but cannot replace it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object PushRenderingLock {
			[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
			[Register ("getPushRenderingLock", "()Ljava/lang/Object;", "GetGetPushRenderingLockHandler")]
			get {
				const string __id = "getPushRenderingLock.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The object is wrapped as a plain Java.Lang.Object, because the Java signature
				// declares only java.lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler for _createNotification. Its delegate carries two references and an int in
		/// addition to env and this.
		/// </summary>
		static Delegate Get_createNotification_Landroid_content_Context_Landroid_os_Bundle_IHandler ()
		{
			if (cb__createNotification_Landroid_content_Context_Landroid_os_Bundle_I is null)
				cb__createNotification_Landroid_content_Context_Landroid_os_Bundle_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLI_V (n__createNotification_Landroid_content_Context_Landroid_os_Bundle_I));
			return cb__createNotification_Landroid_content_Context_Landroid_os_Bundle_I;
		}

		/// <summary>
		/// The notification id arrives as a plain int and is passed on unchanged. The context and
		/// the bundle are wrapped without taking ownership of their references.
		/// </summary>
		static void n__createNotification_Landroid_content_Context_Landroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_extras, int notificationId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer)!;
			__this._createNotification (context, extras, notificationId);
		}

		/// <summary>
		/// Sends the context, the extras bundle and the notification id to Java in that order. The
		/// order must match the "(Context;Bundle;I)V" signature in the id.
		/// </summary>
		[Register ("_createNotification", "(Landroid/content/Context;Landroid/os/Bundle;I)V", "Get_createNotification_Landroid_content_Context_Landroid_os_Bundle_IHandler")]
		public virtual unsafe void _createNotification (global::Android.Content.Context? context, global::Android.OS.Bundle? extras, int notificationId)
		{
			const string __id = "_createNotification.(Landroid/content/Context;Landroid/os/Bundle;I)V";
			try {
				// Three slots, one for each argument in the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				__args [2] = new JniArgumentValue (notificationId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive until the call returns. The int needs no
				// such step.
				GC.KeepAlive (context);
				GC.KeepAlive (extras);
			}
		}

		/// <summary>
		/// Handler for addPushService.
		/// </summary>
		static Delegate GetAddPushService_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_addPushService_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_addPushService_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddPushService_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_addPushService_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Wraps the PushType from Java and calls the virtual AddPushService, so an override in
		/// managed code runs.
		/// </summary>
		static void n_AddPushService_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPushService (pushType);
		}

		/// <summary>
		/// Passes one PushType to the Java method. A null pushType is sent as a JNI null, and the
		/// Java side decides what happens then.
		/// </summary>
		[Register ("addPushService", "(Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetAddPushService_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		public virtual unsafe void AddPushService (global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "addPushService.(Lcom/evvador/android/sdk/pushnotification/PushType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for cacheToken. Its delegate takes two references: the token string and the
		/// PushType.
		/// </summary>
		static Delegate GetCacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_cacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_cacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_cacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Converts the Java token string to a managed string without freeing the caller's
		/// reference, then calls the virtual CacheToken.
		/// </summary>
		static void n_CacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.CacheToken (token, pushType);
		}

		/// <summary>
		/// Sends a token and its PushType to the Java cacheToken method. GetCachedToken reads the
		/// value back for the same PushType.
		/// </summary>
		[Register ("cacheToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetCacheToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		public virtual unsafe void CacheToken (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "cacheToken.(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V";
			// Creates a Java string as a local reference. It has to be deleted afterwards, because
			// a managed string has no wrapper to release it.
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string before returning, even if the call threw. A caller that
				// loops over many tokens on one thread would otherwise pile up local references in
				// the JNI frame.
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for doTokenRefresh.
		/// </summary>
		static Delegate GetDoTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_doTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_doTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_DoTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_doTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Converts the token and PushType arriving from Java and calls the virtual DoTokenRefresh.
		/// </summary>
		static void n_DoTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTokenRefresh (token, pushType);
		}

		/// <summary>
		/// Passes a token and PushType to Java doTokenRefresh. It handles the string and the
		/// reference the same way as CacheToken.
		/// </summary>
		[Register ("doTokenRefresh", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetDoTokenRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public virtual unsafe void DoTokenRefresh (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "doTokenRefresh.(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V";
			// A local Java string that the finally block deletes.
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for forcePushDeviceToken. Its delegate takes a single bool.
		/// </summary>
		static Delegate GetForcePushDeviceToken_ZHandler ()
		{
			if (cb_forcePushDeviceToken_Z is null)
				cb_forcePushDeviceToken_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_ForcePushDeviceToken_Z));
			return cb_forcePushDeviceToken_Z;
		}

		/// <summary>
		/// The bool comes through as a value, so only the this object needs wrapping.
		/// </summary>
		static void n_ForcePushDeviceToken_Z (IntPtr jnienv, IntPtr native__this, bool register)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ForcePushDeviceToken (register);
		}

		/// <summary>
		/// Forwards the register flag to Java forcePushDeviceToken.
		/// </summary>
		[Register ("forcePushDeviceToken", "(Z)V", "GetForcePushDeviceToken_ZHandler")]
		[global::System.Obsolete (@"While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public virtual unsafe void ForcePushDeviceToken (bool register)
		{
			const string __id = "forcePushDeviceToken.(Z)V";
			// There is no try/finally here, because the only argument is a bool: no local
			// reference is created and no wrapper needs to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (register);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for getCachedToken. Its delegate takes a PushType and returns a reference.
		/// </summary>
		static Delegate GetGetCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_getCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_getCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_getCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Returns the managed override's token to Java as a newly created local string. The JNI
		/// frame releases that string once the call returns to Java.
		/// </summary>
		static IntPtr n_GetCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetCachedToken (pushType));
		}

		/// <summary>
		/// Reads the token the Java object holds for one PushType. The result is a string or null.
		/// </summary>
		[Register ("getCachedToken", "(Lcom/evvador/android/sdk/pushnotification/PushType;)Ljava/lang/String;", "GetGetCachedToken_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		public virtual unsafe string? GetCachedToken (global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "getCachedToken.(Lcom/evvador/android/sdk/pushnotification/PushType;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				// The Java result arrives as an object handle, because Java strings are objects.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the characters into a managed string and releases the local
				// reference. A Java null produces null, which is why the return type is string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for handleToken. Its delegate takes two references and a bool.
		/// </summary>
		static Delegate GetHandleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ZHandler ()
		{
			if (cb_handleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z is null)
				cb_handleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_V (n_HandleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z));
			return cb_handleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z;
		}

		/// <summary>
		/// Converts the token and PushType from Java. The register flag passes through as is before
		/// the virtual HandleToken is called.
		/// </summary>
		static void n_HandleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_pushType, bool register)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleToken (token, pushType, register);
		}

		/// <summary>
		/// Sends a token, its PushType and a register flag to Java handleToken. The argument order
		/// must match the "(String;PushType;Z)V" signature.
		/// </summary>
		[Register ("handleToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;Z)V", "GetHandleToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ZHandler")]
		public virtual unsafe void HandleToken (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType, bool register)
		{
			const string __id = "handleToken.(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;Z)V";
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				// The flag goes in the third slot as a JNI boolean.
				__args [2] = new JniArgumentValue (register);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for onNewToken.
		/// </summary>
		static Delegate GetOnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Converts the fresh token and PushType from Java, then calls the virtual OnNewToken.
		/// </summary>
		static void n_OnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freshToken, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var freshToken = JNIEnv.GetString (native_freshToken, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewToken (freshToken, pushType);
		}

		/// <summary>
		/// Forwards a new token and its PushType to Java onNewToken. The string is created and
		/// freed in the same way as in the other token methods.
		/// </summary>
		[Register ("onNewToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetOnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		public virtual unsafe void OnNewToken (string? freshToken, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "onNewToken.(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V";
			// A local Java string that the finally block deletes after the call.
			var native_freshToken = JNIEnv.NewString (freshToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_freshToken);
				__args [1] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freshToken);
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for onTokenRefresh. Its delegate takes only env and this.
		/// </summary>
		static Delegate GetOnTokenRefreshHandler ()
		{
			if (cb_onTokenRefresh is null)
				cb_onTokenRefresh = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnTokenRefresh));
			return cb_onTokenRefresh;
		}

		/// <summary>
		/// Resolves the managed wrapper and calls OnTokenRefresh. There are no arguments to
		/// convert.
		/// </summary>
		static void n_OnTokenRefresh (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTokenRefresh ();
		}

		/// <summary>
		/// Calls Java onTokenRefresh with no arguments. It passes null in place of an argument
		/// array, and nothing needs to be kept alive or freed.
		/// </summary>
		[Register ("onTokenRefresh", "()V", "GetOnTokenRefreshHandler")]
		public virtual unsafe void OnTokenRefresh ()
		{
			const string __id = "onTokenRefresh.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for processCustomPushNotification.
		/// </summary>
		static Delegate GetProcessCustomPushNotification_Landroid_os_Bundle_Handler ()
		{
			if (cb_processCustomPushNotification_Landroid_os_Bundle_ is null)
				cb_processCustomPushNotification_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ProcessCustomPushNotification_Landroid_os_Bundle_));
			return cb_processCustomPushNotification_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the incoming bundle without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_ProcessCustomPushNotification_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessCustomPushNotification (extras);
		}

		/// <summary>
		/// Passes a push payload bundle to Java processCustomPushNotification. A null bundle goes
		/// through as a JNI null.
		/// </summary>
		[Register ("processCustomPushNotification", "(Landroid/os/Bundle;)V", "GetProcessCustomPushNotification_Landroid_os_Bundle_Handler")]
		public virtual unsafe void ProcessCustomPushNotification (global::Android.OS.Bundle? extras)
		{
			const string __id = "processCustomPushNotification.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (extras);
			}
		}

		/// <summary>
		/// Handler for runPushAmpWork.
		/// </summary>
		static Delegate GetRunPushAmpWork_Landroid_content_Context_Handler ()
		{
			if (cb_runPushAmpWork_Landroid_content_Context_ is null)
				cb_runPushAmpWork_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RunPushAmpWork_Landroid_content_Context_));
			return cb_runPushAmpWork_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context from Java and calls the virtual RunPushAmpWork.
		/// </summary>
		static void n_RunPushAmpWork_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.RunPushAmpWork (context);
		}

		/// <summary>
		/// Passes a context to Java runPushAmpWork and keeps it alive for the duration of the call.
		/// </summary>
		[Register ("runPushAmpWork", "(Landroid/content/Context;)V", "GetRunPushAmpWork_Landroid_content_Context_Handler")]
		public virtual unsafe void RunPushAmpWork (global::Android.Content.Context? context)
		{
			const string __id = "runPushAmpWork.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for unregisterToken.
		/// </summary>
		static Delegate GetUnregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_unregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ is null)
				cb_unregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UnregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_));
			return cb_unregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		/// <summary>
		/// Converts the token and PushType from Java and calls the virtual UnregisterToken.
		/// </summary>
		static void n_UnregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterToken (token, pushType);
		}

		/// <summary>
		/// Sends a token and PushType to Java unregisterToken. The local string is freed
		/// afterwards.
		/// </summary>
		[Register ("unregisterToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetUnregisterToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler")]
		public virtual unsafe void UnregisterToken (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			const string __id = "unregisterToken.(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V";
			// A local Java string that must be deleted in the finally block.
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((pushType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (pushType);
			}
		}

		/// <summary>
		/// Handler for updatePingFrequencyIfNeeded. Its delegate takes a reference and an int.
		/// </summary>
		static Delegate GetUpdatePingFrequencyIfNeeded_Landroid_content_Context_IHandler ()
		{
			if (cb_updatePingFrequencyIfNeeded_Landroid_content_Context_I is null)
				cb_updatePingFrequencyIfNeeded_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_UpdatePingFrequencyIfNeeded_Landroid_content_Context_I));
			return cb_updatePingFrequencyIfNeeded_Landroid_content_Context_I;
		}

		/// <summary>
		/// The frequency int passes through untouched. Only the context needs wrapping.
		/// </summary>
		static void n_UpdatePingFrequencyIfNeeded_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int frequency)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdatePingFrequencyIfNeeded (context, frequency);
		}

		/// <summary>
		/// Passes a context and an int frequency to Java. Whether the value is applied is decided
		/// by the Java method, not here.
		/// </summary>
		[Register ("updatePingFrequencyIfNeeded", "(Landroid/content/Context;I)V", "GetUpdatePingFrequencyIfNeeded_Landroid_content_Context_IHandler")]
		public virtual unsafe void UpdatePingFrequencyIfNeeded (global::Android.Content.Context? context, int frequency)
		{
			const string __id = "updatePingFrequencyIfNeeded.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int is sent as given. No range check is made on the managed side, so zero or
				// negative values reach Java unchanged.
				__args [1] = new JniArgumentValue (frequency);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Maps the Java listener to a .NET event. All handlers share one implementor object, which
		/// is installed as the Java listener when the first handler arrives.
		/// </summary>
		public event global::System.EventHandler<global::Com.Evvador.Android.Sdk.EvvaDorAPI.DevicePushTokenRefreshEventArgs> DevicePushTokenRefresh {
			add {
				// Reuses the implementor held in the weak reference if it is still alive.
				// Otherwise it creates one and assigns it through the property setter, then
				// attaches the handler to that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListener, global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListenerImplementor>(
						ref weak_implementor___SetDevicePushTokenRefreshListener,
						__CreateIDevicePushTokenRefreshListenerImplementor,
						__v => DevicePushTokenRefreshListener = __v,
						__h => __h.Handler += value);
			}
			// Detaches the handler. Once the implementor reports no handlers left, the Java
			// listener is set to null.
			remove {
				// The __IsEmpty test decides when the listener is cleared. Removing a handler that
				// was never added leaves the listener as it is if other handlers remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListener, global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListenerImplementor>(
						ref weak_implementor___SetDevicePushTokenRefreshListener,
						global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListenerImplementor.__IsEmpty,
						__v => DevicePushTokenRefreshListener = null,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// A weak reference, so this wrapper does not keep the implementor alive by itself. A new
		/// implementor is created when the referenced one is gone.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "This type is automatically generated.")]
		global::System.WeakReference? weak_implementor___SetDevicePushTokenRefreshListener;

		/// <summary>
		/// Builds the listener implementor that the event installs, passing this object to its
		/// constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "This type is automatically generated.")]
		global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListenerImplementor __CreateIDevicePushTokenRefreshListenerImplementor ()
		{
			return new global::Com.Evvador.Android.Sdk.EvvaDorAPI.IDevicePushTokenRefreshListenerImplementor (this);
		}
	}
}
