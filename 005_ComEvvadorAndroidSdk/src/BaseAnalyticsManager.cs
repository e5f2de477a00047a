/*
 * Binds a Java abstract class to a managed abstract class, so that a C# subclass can implement its
 * abstract methods and Java callers reach those implementations. Each abstract method carries a
 * Register attribute that names a Java method, its JNI signature and a connector method. When the
 * Java method needs binding, the runtime calls the connector by name. The connector builds and
 * caches a delegate around a static n_ method. The n_ method turns the raw JNI handles back into
 * managed objects and calls the override on the managed peer. The shared _members table supplies
 * the Java class reference to the handle properties and drives Java object creation in the
 * parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk {
	[global::Android.Runtime.Register ("com/evvador/android/sdk/BaseAnalyticsManager", DoNotGenerateAcw=true)]
	public abstract partial class BaseAnalyticsManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members; since _members is a static
		/// readonly field with an initializer, it is set before this getter can first run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from code completion; hands the base Java.Lang.Object the
		/// one member table shared by every instance of this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref, exposed to the base Java.Lang.Object as the Java class
		/// this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type registered in _members, which is BaseAnalyticsManager itself and
		/// not the runtime subclass, so it pairs with ThresholdClass as the binding's own type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper; transfer tells the
		/// base whether this wrapper takes over the given JNI reference, and because the class is
		/// abstract only a subclass constructor can reach it.
		/// </summary>
		protected BaseAnalyticsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java's addMultiValuesForKey; it stays null until the connector below
		/// first runs and is then reused for the life of the process.
		/// </summary>
		static Delegate? cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this connector: it is found by the name given in the Register
		/// attribute on AddMultiValuesForKey, and it returns the delegate Java calls for that
		/// method.
		/// </summary>
		static Delegate GetAddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			// Builds the wrapper only on the first request, so every later lookup returns the same
			// instance; the letters in _JniMarshal_PPLL_V follow the n_ method's parameters, P for
			// the environment and receiver pointers, L for each object reference and V for a void
			// return.
			if (cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ is null)
				cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Native entry for addMultiValuesForKey: jnienv is the JNI environment, native__this the
		/// Java receiver, and native_p0 and native_p1 the String and ArrayList references.
		/// </summary>
		static void n_AddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the managed subclass instance behind the Java receiver; DoNotTransfer
			// leaves ownership of the JNI reference with the caller, so the wrapper does not
			// release it.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java String reference into a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Presents the Java ArrayList as an IList<string> through JavaList, again without
			// taking ownership of the reference.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! marks only quiet nullable warnings; a null passed from Java arrives as null in
			// the override, whose parameters are declared nullable.
			__this.AddMultiValuesForKey (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for decrementValue, filled on first use by the connector below.
		/// </summary>
		static Delegate? cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name in the Register attribute on DecrementValue; same PPLL_V shape as
		/// the addMultiValuesForKey connector, since both Java methods take two object references.
		/// </summary>
		static Delegate GetDecrementValue_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			// Created once and then reused for all later Java calls.
			if (cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_ is null)
				cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DecrementValue_Ljava_lang_String_Ljava_lang_Number_);
			return cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_;
		}

		/// <summary>
		/// Native entry for decrementValue; native_p0 carries the key string and native_p1 a
		/// java.lang.Number reference.
		/// </summary>
		static void n_DecrementValue_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer that implements DecrementValue.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The amount stays a Java.Lang.Number peer rather than becoming a .NET numeric type,
			// so the override reads the value itself.
			global::Java.Lang.Number? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands both arguments to the subclass override unchanged.
			__this.DecrementValue (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for fetchFeatureFlags, which takes no arguments.
		/// </summary>
		static Delegate? cb_fetchFeatureFlags;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on FetchFeatureFlags; PP_V means only the
		/// environment and receiver pointers and a void return.
		/// </summary>
		static Delegate GetFetchFeatureFlagsHandler ()
		{
			// First call builds the delegate; later calls return the cached one.
			if (cb_fetchFeatureFlags is null)
				cb_fetchFeatureFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FetchFeatureFlags);
			return cb_fetchFeatureFlags;
		}

		/// <summary>
		/// Native entry for the no-argument fetchFeatureFlags, so only the receiver needs
		/// converting.
		/// </summary>
		static void n_FetchFeatureFlags (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the receiver reference.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards straight to the subclass override.
			__this.FetchFeatureFlags ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for forcePushAppLaunchedEvent, kept in its own field so it cannot be
		/// mixed up with the pushAppLaunchedEvent delegate.
		/// </summary>
		static Delegate? cb_forcePushAppLaunchedEvent;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on ForcePushAppLaunchedEvent; same no-argument
		/// PP_V shape as fetchFeatureFlags.
		/// </summary>
		static Delegate GetForcePushAppLaunchedEventHandler ()
		{
			// Lazily created, then reused.
			if (cb_forcePushAppLaunchedEvent is null)
				cb_forcePushAppLaunchedEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ForcePushAppLaunchedEvent);
			return cb_forcePushAppLaunchedEvent;
		}

		/// <summary>
		/// Native entry for forcePushAppLaunchedEvent; besides the environment it carries only the
		/// receiver.
		/// </summary>
		static void n_ForcePushAppLaunchedEvent (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its managed subclass instance.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with no arguments.
			__this.ForcePushAppLaunchedEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for incrementValue.
		/// </summary>
		static Delegate? cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IncrementValue; it mirrors the
		/// decrementValue connector, with a String key and a Number amount.
		/// </summary>
		static Delegate GetIncrementValue_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			// Built once on first request.
			if (cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_ is null)
				cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IncrementValue_Ljava_lang_String_Ljava_lang_Number_);
			return cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_;
		}

		/// <summary>
		/// Native entry for incrementValue with a key reference and a Number reference.
		/// </summary>
		static void n_IncrementValue_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer for this call.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Key converted to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The amount is wrapped as a Java.Lang.Number peer, not unboxed.
			global::Java.Lang.Number? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards key and amount to the override.
			__this.IncrementValue (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushAppLaunchedEvent.
		/// </summary>
		static Delegate? cb_pushAppLaunchedEvent;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushAppLaunchedEvent; no-argument PP_V
		/// shape.
		/// </summary>
		static Delegate GetPushAppLaunchedEventHandler ()
		{
			// Created on first use only.
			if (cb_pushAppLaunchedEvent is null)
				cb_pushAppLaunchedEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushAppLaunchedEvent);
			return cb_pushAppLaunchedEvent;
		}

		/// <summary>
		/// Native entry for pushAppLaunchedEvent; only the receiver is passed.
		/// </summary>
		static void n_PushAppLaunchedEvent (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the receiver reference to the managed subclass.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override directly.
			__this.PushAppLaunchedEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushDefineVarsEvent, whose single argument is an
		/// org.json.JSONObject.
		/// </summary>
		static Delegate? cb_pushDefineVarsEvent_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushDefineVarsEvent; PPL_V marks one object
		/// reference after the two pointers.
		/// </summary>
		static Delegate GetPushDefineVarsEvent_Lorg_json_JSONObject_Handler ()
		{
			// Lazily built, then shared by all later calls.
			if (cb_pushDefineVarsEvent_Lorg_json_JSONObject_ is null)
				cb_pushDefineVarsEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDefineVarsEvent_Lorg_json_JSONObject_);
			return cb_pushDefineVarsEvent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Native entry for pushDefineVarsEvent with one JSONObject reference in native_p0.
		/// </summary>
		static void n_PushDefineVarsEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JSON argument as an Org.Json.JSONObject peer; the data stays in the Java
			// object.
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the peer to the override.
			__this.PushDefineVarsEvent (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushDisplayUnitClickedEventForID.
		/// </summary>
		static Delegate? cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushDisplayUnitClickedEventForID; one
		/// String argument, so PPL_V.
		/// </summary>
		static Delegate GetPushDisplayUnitClickedEventForID_Ljava_lang_String_Handler ()
		{
			// Created once, then reused.
			if (cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_ is null)
				cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDisplayUnitClickedEventForID_Ljava_lang_String_);
			return cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry taking a single String ID reference.
		/// </summary>
		static void n_PushDisplayUnitClickedEventForID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer behind the Java receiver.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the ID to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the ID to the override.
			__this.PushDisplayUnitClickedEventForID (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushDisplayUnitViewedEventForID, kept apart from the clicked variant
		/// above.
		/// </summary>
		static Delegate? cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushDisplayUnitViewedEventForID; same
		/// one-String shape as the clicked variant.
		/// </summary>
		static Delegate GetPushDisplayUnitViewedEventForID_Ljava_lang_String_Handler ()
		{
			// Built on the first request only.
			if (cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_ is null)
				cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDisplayUnitViewedEventForID_Ljava_lang_String_);
			return cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for pushDisplayUnitViewedEventForID with one String reference.
		/// </summary>
		static void n_PushDisplayUnitViewedEventForID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the receiver to the managed subclass.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ID converted to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the ID to the override.
			__this.PushDisplayUnitViewedEventForID (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushError, which takes a String and a Java int.
		/// </summary>
		static Delegate? cb_pushError_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPushError_Ljava_lang_String_IHandler ()
		{
			// Created once and then reused.
			if (cb_pushError_Ljava_lang_String_I is null)
				cb_pushError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_PushError_Ljava_lang_String_I);
			return cb_pushError_Ljava_lang_String_I;
		}

		/// <summary>
		/// Native entry for pushError; p1 arrives as a plain int with no handle to convert, so a
		/// Java call pushError(msg, 5) reaches this method with p1 equal to 5.
		/// </summary>
		static void n_PushError_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the message needs conversion from a JNI reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int goes to the override as received.
			__this.PushError (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushEvent, which takes an event name and a java.util.Map.
		/// </summary>
		static Delegate? cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushEvent; two references, so PPLL_V.
		/// </summary>
		static Delegate GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			// Lazily created on first use.
			if (cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ is null)
				cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PushEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Native entry for pushEvent with a String reference and a Map reference.
		/// </summary>
		static void n_PushEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Event name converted to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Presents the Java Map as IDictionary<string, Java.Lang.Object> through
			// JavaDictionary; the values stay Java objects, so the override must convert them
			// itself.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards name and map to the override.
			__this.PushEvent (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushInAppNotificationStateEvent; the field name includes the full
		/// JNI signature.
		/// </summary>
		static Delegate? cb_pushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushInAppNotificationStateEvent; in PPZLL_V
		/// the Z is the Java boolean and the two L's are the notification and Bundle references.
		/// </summary>
		static Delegate GetPushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler ()
		{
			// Built only on the first request.
			if (cb_pushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ is null)
				cb_pushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_PushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_);
			return cb_pushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Native entry: p0 is already a .NET bool, while native_p1 and native_p2 are object
		/// references that need wrapping.
		/// </summary>
		static void n_PushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the notification reference as a CTInAppNotification peer.
			global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? p1 = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle reference as an Android.OS.Bundle peer.
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// p2 is passed without !, while p1 has one; both parameters of the override are
			// nullable, so either may arrive as null.
			__this.PushInAppNotificationStateEvent (p0, p1!, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the one-String overload of pushInstallReferrer; the signature suffix
		/// in the field name keeps it apart from the three-String overload below.
		/// </summary>
		static Delegate? cb_pushInstallReferrer_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the single-argument PushInstallReferrer;
		/// Java tells the two overloads apart by their JNI signatures, and each has its own
		/// connector.
		/// </summary>
		static Delegate GetPushInstallReferrer_Ljava_lang_String_Handler ()
		{
			// Created once for this overload only.
			if (cb_pushInstallReferrer_Ljava_lang_String_ is null)
				cb_pushInstallReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushInstallReferrer_Ljava_lang_String_);
			return cb_pushInstallReferrer_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for the one-argument pushInstallReferrer.
		/// </summary>
		static void n_PushInstallReferrer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the referrer string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks the one-parameter override.
			__this.PushInstallReferrer (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the three-String overload of pushInstallReferrer.
		/// </summary>
		static Delegate? cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the three-argument PushInstallReferrer;
		/// PPLLL_V marks three references.
		/// </summary>
		static Delegate GetPushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built on first use, separately from the one-argument overload.
			if (cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for the three-argument overload; each of native_p0 to native_p2 is a String
		/// reference.
		/// </summary>
		static void n_PushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each of the three strings is converted on its own, in parameter order.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the three-parameter override with the strings in the order Java passed them.
			__this.PushInstallReferrer (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushNotificationClickedEvent, which takes an Android Bundle.
		/// </summary>
		static Delegate? cb_pushNotificationClickedEvent_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushNotificationClickedEvent; one
		/// reference, so PPL_V.
		/// </summary>
		static Delegate GetPushNotificationClickedEvent_Landroid_os_Bundle_Handler ()
		{
			// Lazily created, then reused.
			if (cb_pushNotificationClickedEvent_Landroid_os_Bundle_ is null)
				cb_pushNotificationClickedEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushNotificationClickedEvent_Landroid_os_Bundle_);
			return cb_pushNotificationClickedEvent_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Native entry with a single Bundle reference.
		/// </summary>
		static void n_PushNotificationClickedEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Bundle reference as an Android.OS.Bundle peer.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Bundle to the override.
			__this.PushNotificationClickedEvent (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushNotificationViewedEvent, kept apart from the clicked variant.
		/// </summary>
		static Delegate? cb_pushNotificationViewedEvent_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushNotificationViewedEvent; same Bundle
		/// shape as the clicked variant.
		/// </summary>
		static Delegate GetPushNotificationViewedEvent_Landroid_os_Bundle_Handler ()
		{
			// Built on the first request only.
			if (cb_pushNotificationViewedEvent_Landroid_os_Bundle_ is null)
				cb_pushNotificationViewedEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushNotificationViewedEvent_Landroid_os_Bundle_);
			return cb_pushNotificationViewedEvent_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Native entry for pushNotificationViewedEvent with one Bundle reference.
		/// </summary>
		static void n_PushNotificationViewedEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the receiver to the managed subclass.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Bundle as a managed peer.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes it to the override.
			__this.PushNotificationViewedEvent (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for pushProfile, whose only argument is a java.util.Map.
		/// </summary>
		static Delegate? cb_pushProfile_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PushProfile; one reference, so PPL_V.
		/// </summary>
		static Delegate GetPushProfile_Ljava_util_Map_Handler ()
		{
			// Created once and then reused.
			if (cb_pushProfile_Ljava_util_Map_ is null)
				cb_pushProfile_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushProfile_Ljava_util_Map_);
			return cb_pushProfile_Ljava_util_Map_;
		}

		/// <summary>
		/// Native entry for pushProfile with one Map reference.
		/// </summary>
		static void n_PushProfile_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Map as IDictionary<string, Java.Lang.Object>, the same conversion
			// pushEvent uses for its second argument.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the profile map to the override.
			__this.PushProfile (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeMultiValuesForKey.
		/// </summary>
		static Delegate? cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveMultiValuesForKey; it mirrors the
		/// addMultiValuesForKey connector, with a String key and an ArrayList of strings.
		/// </summary>
		static Delegate GetRemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			// Built once on first request.
			if (cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ is null)
				cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Native entry with a key reference and an ArrayList reference.
		/// </summary>
		static void n_RemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Key converted to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// List presented as IList<string> through JavaList.
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards key and list to the override.
			__this.RemoveMultiValuesForKey (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeValueForKey.
		/// </summary>
		static Delegate? cb_removeValueForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveValueForKey; one String argument, so
		/// PPL_V.
		/// </summary>
		static Delegate GetRemoveValueForKey_Ljava_lang_String_Handler ()
		{
			// Lazily created, then reused.
			if (cb_removeValueForKey_Ljava_lang_String_ is null)
				cb_removeValueForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveValueForKey_Ljava_lang_String_);
			return cb_removeValueForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry with a single key reference.
		/// </summary>
		static void n_RemoveValueForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Key converted to a .NET string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the key to the override.
			__this.RemoveValueForKey (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for sendDataEvent, which takes an org.json.JSONObject.
		/// </summary>
		static Delegate? cb_sendDataEvent_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SendDataEvent; same one-JSONObject shape as
		/// pushDefineVarsEvent.
		/// </summary>
		static Delegate GetSendDataEvent_Lorg_json_JSONObject_Handler ()
		{
			// Created on the first request only.
			if (cb_sendDataEvent_Lorg_json_JSONObject_ is null)
				cb_sendDataEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendDataEvent_Lorg_json_JSONObject_);
			return cb_sendDataEvent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Native entry with one JSONObject reference.
		/// </summary>
		static void n_SendDataEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JSON reference as an Org.Json.JSONObject peer.
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it to the override.
			__this.SendDataEvent (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for sendFetchEvent, the last of the bound callbacks.
		/// </summary>
		static Delegate? cb_sendFetchEvent_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SendFetchEvent; one JSONObject reference,
		/// so PPL_V.
		/// </summary>
		static Delegate GetSendFetchEvent_Lorg_json_JSONObject_Handler ()
		{
			// Built once, then shared.
			if (cb_sendFetchEvent_Lorg_json_JSONObject_ is null)
				cb_sendFetchEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendFetchEvent_Lorg_json_JSONObject_);
			return cb_sendFetchEvent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Native entry with one JSONObject reference.
		/// </summary>
		static void n_SendFetchEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<BaseAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JSON argument as a managed peer.
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards it to the override.
			__this.SendFetchEvent (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/constructor[@name='BaseAnalyticsManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseAnalyticsManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, so a non-zero handle here means a Java object is
			// already attached to this instance, and returning stops a second one from being
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, so a subclass is created as
			// its own Java type; "()V" selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Attaches the new reference to this wrapper, which takes ownership of the returned
			// local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so any callback Java makes during
			// construction can already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='addMultiValuesForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("addMultiValuesForKey", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetAddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public abstract void AddMultiValuesForKey (string? p0, global::System.Collections.Generic.IList<string>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='decrementValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[Register ("decrementValue", "(Ljava/lang/String;Ljava/lang/Number;)V", "GetDecrementValue_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public abstract void DecrementValue (string? p0, global::Java.Lang.Number? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='fetchFeatureFlags' and count(parameter)=0]"
		[Register ("fetchFeatureFlags", "()V", "GetFetchFeatureFlagsHandler")]
		public abstract void FetchFeatureFlags ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='forcePushAppLaunchedEvent' and count(parameter)=0]"
		[Register ("forcePushAppLaunchedEvent", "()V", "GetForcePushAppLaunchedEventHandler")]
		public abstract void ForcePushAppLaunchedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='incrementValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[Register ("incrementValue", "(Ljava/lang/String;Ljava/lang/Number;)V", "GetIncrementValue_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public abstract void IncrementValue (string? p0, global::Java.Lang.Number? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushAppLaunchedEvent' and count(parameter)=0]"
		[Register ("pushAppLaunchedEvent", "()V", "GetPushAppLaunchedEventHandler")]
		public abstract void PushAppLaunchedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushDefineVarsEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("pushDefineVarsEvent", "(Lorg/json/JSONObject;)V", "GetPushDefineVarsEvent_Lorg_json_JSONObject_Handler")]
		public abstract void PushDefineVarsEvent (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushDisplayUnitClickedEventForID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushDisplayUnitClickedEventForID", "(Ljava/lang/String;)V", "GetPushDisplayUnitClickedEventForID_Ljava_lang_String_Handler")]
		public abstract void PushDisplayUnitClickedEventForID (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushDisplayUnitViewedEventForID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushDisplayUnitViewedEventForID", "(Ljava/lang/String;)V", "GetPushDisplayUnitViewedEventForID_Ljava_lang_String_Handler")]
		public abstract void PushDisplayUnitViewedEventForID (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("pushError", "(Ljava/lang/String;I)V", "GetPushError_Ljava_lang_String_IHandler")]
		public abstract void PushError (string? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public abstract void PushEvent (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushInAppNotificationStateEvent' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.evvador.android.sdk.inapp.CTInAppNotification'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("pushInAppNotificationStateEvent", "(ZLcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "GetPushInAppNotificationStateEvent_ZLcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler")]
		public abstract void PushInAppNotificationStateEvent (bool p0, global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? p1, global::Android.OS.Bundle? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushInstallReferrer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushInstallReferrer", "(Ljava/lang/String;)V", "GetPushInstallReferrer_Ljava_lang_String_Handler")]
		public abstract void PushInstallReferrer (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushInstallReferrer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("pushInstallReferrer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetPushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void PushInstallReferrer (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushNotificationClickedEvent' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("pushNotificationClickedEvent", "(Landroid/os/Bundle;)V", "GetPushNotificationClickedEvent_Landroid_os_Bundle_Handler")]
		public abstract void PushNotificationClickedEvent (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushNotificationViewedEvent' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("pushNotificationViewedEvent", "(Landroid/os/Bundle;)V", "GetPushNotificationViewedEvent_Landroid_os_Bundle_Handler")]
		public abstract void PushNotificationViewedEvent (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='pushProfile' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("pushProfile", "(Ljava/util/Map;)V", "GetPushProfile_Ljava_util_Map_Handler")]
		public abstract void PushProfile (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='removeMultiValuesForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("removeMultiValuesForKey", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetRemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public abstract void RemoveMultiValuesForKey (string? p0, global::System.Collections.Generic.IList<string>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='removeValueForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeValueForKey", "(Ljava/lang/String;)V", "GetRemoveValueForKey_Ljava_lang_String_Handler")]
		public abstract void RemoveValueForKey (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='sendDataEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendDataEvent", "(Lorg/json/JSONObject;)V", "GetSendDataEvent_Lorg_json_JSONObject_Handler")]
		public abstract void SendDataEvent (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='BaseAnalyticsManager']/method[@name='sendFetchEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendFetchEvent", "(Lorg/json/JSONObject;)V", "GetSendFetchEvent_Lorg_json_JSONObject_Handler")]
		public abstract void SendFetchEvent (global::Org.Json.JSONObject? p0);

		/// <summary>
		/// Member table naming the Java class by its JNI path and tying it to this managed type;
		/// class_ref, the threshold properties and the parameterless constructor all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/BaseAnalyticsManager", typeof (BaseAnalyticsManager));
	}
}
