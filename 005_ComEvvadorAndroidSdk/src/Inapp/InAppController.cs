/*
 * Wraps the Java in-app controller so managed code can queue in-app notifications and feed it
 * events, charged purchases and profile changes together with a location. It also reports show,
 * click, dismiss and action callbacks, and can suspend, resume or discard in-app display. Each
 * method packs its arguments into a stackalloc JniArgumentValue array, calls the Java method named
 * by its "name.signature" key through the shared _members table, and wraps any returned reference
 * as a managed object. Strings and collections get temporary local JNI references that finally
 * blocks delete, while Java peer arguments are held alive with GC.KeepAlive until the call
 * returns. Most calls are nonvirtual; the four notification callbacks use the abstract form, which
 * dispatches virtually.
 */
using System;
using System.ComponentModel;

namespace Com.Evvador.Android.Sdk.Inapp {
	[global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppController", DoNotGenerateAcw = true)]
	public sealed partial class InAppController : global::Java.Lang.Object
	{
		/// <summary>
		/// C# consts are compiled into every caller, so if the Java field value changes, both this
		/// binding and its callers need rebuilding to pick it up; Register links the constant to
		/// its Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("IS_FIRST_TIME_PERMISSION_REQUEST")]
		public const string IsFirstTimePermissionRequest = (string) "firstTimeRequest";

		/// <summary>
		/// Compiled into callers the same way as the key above.
		/// </summary>
		[global::Android.Runtime.Register ("LOCAL_INAPP_COUNT")]
		public const string LocalInappCount = (string) "local_in_app_count";

		/// <summary>
		/// Single lookup table for this class; every method below resolves its Java method through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evvador/android/sdk/inapp/InAppController", typeof (InAppController));

		/// <summary>
		/// JNI class handle backing ThresholdClass.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes inherited base-class calls resolve against this Java class instead of a base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Class handle and managed type the binding base class uses when it dispatches calls for
		/// this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java controller the runtime already holds; transfer decides whether this wrapper
		/// owns the reference.
		/// </summary>
		internal InAppController (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Gets a value indicating whether or not the user has granted push permission.</summary>
		public unsafe global::System.Boolean IsPushPermissionGranted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='isPushPermissionGranted' and count(parameter)=0]"
			[global::Android.Runtime.Register("isPushPermissionGranted", "()Z", "")]
			get {
				// Signature "()Z": no arguments and a Java boolean result.
				const string __id = "isPushPermissionGranted.()Z";


				// The nonvirtual call runs InAppController's own Java method; the boolean comes
				// back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Kotlin.Jvm.Functions.IFunction0? OnAppLaunchEventSent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='getOnAppLaunchEventSent' and count(parameter)=0]"
			[global::Android.Runtime.Register("getOnAppLaunchEventSent", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				// Signature: no arguments, returning a Kotlin Function0, a callback that takes no
				// parameters.
				const string __id = "getOnAppLaunchEventSent.()Lkotlin/jvm/functions/Function0;";


				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the callback and takes ownership of its local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='addInAppNotificationsToQueue' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[global::Android.Runtime.Register("addInAppNotificationsToQueue", "(Lorg/json/JSONArray;)V", "")]
		public unsafe void AddInAppNotificationsToQueue (global::Org.Json.JSONArray? inappNotifs)
		{
			const string __id = "addInAppNotificationsToQueue.(Lorg/json/JSONArray;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null array is sent as a Java null; what that means is up to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((inappNotifs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inappNotifs).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call is done, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (inappNotifs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='discardInApps' and count(parameter)=0]"
		[global::Android.Runtime.Register("discardInApps", "()V", "")]
		public unsafe void DiscardInApps ()
		{
			const string __id = "discardInApps.()V";


			// Methods without parameters pass a null argument pointer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='inAppNotificationActionTriggered' and count(parameter)=5 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='android.content.Context']]"
		[global::Android.Runtime.Register("inAppNotificationActionTriggered", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Ljava/lang/Object;Ljava/lang/String;Landroid/os/Bundle;Landroid/content/Context;)Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle? InAppNotificationActionTriggered (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? inAppNotification, global::Java.Lang.Object? action, string? callToAction, global::Android.OS.Bundle? additionalData, global::Android.Content.Context? activityContext)
		{
			const string __id = "inAppNotificationActionTriggered.(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Ljava/lang/Object;Ljava/lang/String;Landroid/os/Bundle;Landroid/content/Context;)Landroid/os/Bundle;";
			// The call-to-action string is turned into a Java string before the try, so the
			// finally block always has a reference to delete.
			var native_callToAction = global::Android.Runtime.JNIEnv.NewString (callToAction);
			try {
				// Slots follow the Java parameter order (notification, action, call-to-action,
				// extra data, context); reordering them breaks the signature match.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inAppNotification == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inAppNotification).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_callToAction);
				__args [3] = new global::Java.Interop.JniArgumentValue ((additionalData == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) additionalData).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				// Unlike most methods here, this uses the abstract form, which dispatches
				// virtually on the Java object instead of calling InAppController's own method
				// directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Bundle the Java method returns and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Java string needs deleting; the managed string needs no KeepAlive
				// because Java receives only the Java string made from it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callToAction);
				// These four peers stay reachable until here, so none of their handles can be
				// released while Java is still using them.
				global::System.GC.KeepAlive (inAppNotification);
				global::System.GC.KeepAlive (action);
				global::System.GC.KeepAlive (additionalData);
				global::System.GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='inAppNotificationDidClick' and count(parameter)=3 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification'] and parameter[2][@type='com.evvador.android.sdk.inapp.CTInAppNotificationButton'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register("inAppNotificationDidClick", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Lcom/evvador/android/sdk/inapp/CTInAppNotificationButton;Landroid/content/Context;)Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle? InAppNotificationDidClick (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? inAppNotification, global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotificationButton? button, global::Android.Content.Context? activityContext)
		{
			const string __id = "inAppNotificationDidClick.(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Lcom/evvador/android/sdk/inapp/CTInAppNotificationButton;Landroid/content/Context;)Landroid/os/Bundle;";
			try {
				// Three slots in Java order: notification, the clicked button, then the context.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inAppNotification == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inAppNotification).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((button == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				// Virtually dispatched like the action callback; the Bundle result is wrapped the
				// same way.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds each peer argument alive until the Java call has returned.
				global::System.GC.KeepAlive (inAppNotification);
				global::System.GC.KeepAlive (button);
				global::System.GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='inAppNotificationDidDismiss' and count(parameter)=2 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register("inAppNotificationDidDismiss", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "")]
		public unsafe void InAppNotificationDidDismiss (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? inAppNotification, global::Android.OS.Bundle? formData)
		{
			const string __id = "inAppNotificationDidDismiss.(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V";
			try {
				// Notification first and form data second, as the Java signature requires; either
				// may be null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inAppNotification == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inAppNotification).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((formData == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formData).Handle);
				// Void abstract call, so there is no result to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both peers alive through the call.
				global::System.GC.KeepAlive (inAppNotification);
				global::System.GC.KeepAlive (formData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='inAppNotificationDidShow' and count(parameter)=2 and parameter[1][@type='com.evvador.android.sdk.inapp.CTInAppNotification'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register("inAppNotificationDidShow", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "")]
		public unsafe void InAppNotificationDidShow (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? inAppNotification, global::Android.OS.Bundle? formData)
		{
			const string __id = "inAppNotificationDidShow.(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V";
			try {
				// Same argument layout as the dismiss callback: notification, then form data.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((inAppNotification == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inAppNotification).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((formData == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formData).Handle);
				// Virtually dispatched void call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (inAppNotification);
				global::System.GC.KeepAlive (formData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='onAppLaunchServerSideInAppsResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONArray'] and parameter[2][@type='android.location.Location']]"
		[global::Android.Runtime.Register("onAppLaunchServerSideInAppsResponse", "(Lorg/json/JSONArray;Landroid/location/Location;)V", "")]
		public unsafe void OnAppLaunchServerSideInAppsResponse (global::Org.Json.JSONArray? appLaunchServerSideInApps, global::Android.Locations.Location? userLocation)
		{
			const string __id = "onAppLaunchServerSideInAppsResponse.(Lorg/json/JSONArray;Landroid/location/Location;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Both arguments are Java peers passed by handle; a null for either is sent as a
				// Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((appLaunchServerSideInApps == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) appLaunchServerSideInApps).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((userLocation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userLocation).Handle);
				// Nonvirtual call into InAppController's own Java method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (appLaunchServerSideInApps);
				global::System.GC.KeepAlive (userLocation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='onQueueChargedEvent' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.util.List&lt;java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;'] and parameter[3][@type='android.location.Location']]"
		[global::Android.Runtime.Register("onQueueChargedEvent", "(Ljava/util/Map;Ljava/util/List;Landroid/location/Location;)V", "")]
		public unsafe void OnQueueChargedEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? chargeDetails, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>? items, global::Android.Locations.Location? userLocation)
		{
			const string __id = "onQueueChargedEvent.(Ljava/util/Map;Ljava/util/List;Landroid/location/Location;)V";
			// Both collections become local JNI handles before the try, so the finally block can
			// delete them whatever happens; each item is a string-keyed map, matching Java's List
			// of Map.
			var native_chargeDetails = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (chargeDetails);
			var native_items = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (items);
			try {
				// Slots: charge details, item list, location.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_chargeDetails);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_items);
				__args [2] = new global::Java.Interop.JniArgumentValue ((userLocation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userLocation).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both local collection handles, then keeps the managed arguments alive up
				// to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chargeDetails);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (chargeDetails);
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (userLocation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='onQueueEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='android.location.Location']]"
		[global::Android.Runtime.Register("onQueueEvent", "(Ljava/lang/String;Ljava/util/Map;Landroid/location/Location;)V", "")]
		public unsafe void OnQueueEvent (string? eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventProperties, global::Android.Locations.Location? userLocation)
		{
			const string __id = "onQueueEvent.(Ljava/lang/String;Ljava/util/Map;Landroid/location/Location;)V";
			// The event name and property map are turned into local Java references before the try
			// so both are always deleted.
			var native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			var native_eventProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventProperties);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slots: event name, properties, location.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_eventName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_eventProperties);
				__args [2] = new global::Java.Interop.JniArgumentValue ((userLocation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userLocation).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local string and map references; the event name itself needs no
				// KeepAlive because only its Java string was passed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventProperties);
				global::System.GC.KeepAlive (eventProperties);
				global::System.GC.KeepAlive (userLocation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='onQueueProfileEvent' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;'] and parameter[2][@type='android.location.Location']]"
		[global::Android.Runtime.Register("onQueueProfileEvent", "(Ljava/util/Map;Landroid/location/Location;)V", "")]
		public unsafe void OnQueueProfileEvent (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>? userAttributeChangedProperties, global::Android.Locations.Location? location)
		{
			const string __id = "onQueueProfileEvent.(Ljava/util/Map;Landroid/location/Location;)V";
			// Nested map: each outer key maps to its own string-keyed map, and the whole structure
			// is handed to Java as one local handle.
			var native_userAttributeChangedProperties = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (userAttributeChangedProperties);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userAttributeChangedProperties);
				// The location goes through as a peer handle, with null becoming a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((location == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local map handle, then keeps the managed map and location alive until
				// here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAttributeChangedProperties);
				global::System.GC.KeepAlive (userAttributeChangedProperties);
				global::System.GC.KeepAlive (location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='promptPermission' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register("promptPermission", "(Z)V", "")]
		public unsafe void PromptPermission (bool showFallbackSettings)
		{
			const string __id = "promptPermission.(Z)V";

			// The flag is passed by value as a JNI boolean; with no reference arguments there is
			// nothing to free or keep alive, so there is no try/finally.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (showFallbackSettings);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='promptPushPrimer' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register("promptPushPrimer", "(Lorg/json/JSONObject;)V", "")]
		public unsafe void PromptPushPrimer (global::Org.Json.JSONObject? jsonObject)
		{
			const string __id = "promptPushPrimer.(Lorg/json/JSONObject;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The JSON object is passed by handle, with null becoming a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((jsonObject == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the JSON wrapper alive until the call returns.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='resumeInApps' and count(parameter)=0]"
		[global::Android.Runtime.Register("resumeInApps", "()V", "")]
		public unsafe void ResumeInApps ()
		{
			const string __id = "resumeInApps.()V";


			// No-argument nonvirtual call; any Java exception surfaces to the caller.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='showNotificationIfAvailable' and count(parameter)=0]"
		[global::Android.Runtime.Register("showNotificationIfAvailable", "()V", "")]
		public unsafe void ShowNotificationIfAvailable ()
		{
			const string __id = "showNotificationIfAvailable.()V";


			// No-argument nonvirtual call into the Java controller.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController']/method[@name='suspendInApps' and count(parameter)=0]"
		[global::Android.Runtime.Register("suspendInApps", "()V", "")]
		public unsafe void SuspendInApps ()
		{
			const string __id = "suspendInApps.()V";


			// No-argument nonvirtual call, like the resume and discard methods.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
