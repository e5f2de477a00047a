/*
 * Wraps the Java in-app action handler class so .NET code can construct it and call its
 * permission, review and URL methods. Every member forwards to the Java method with the same name
 * and JNI signature through the shared _members table. Arguments go into a stack-allocated
 * JniArgumentValue block, and a null managed reference is sent as IntPtr.Zero. GC.KeepAlive holds
 * each managed argument until the native call has returned. The constructors create the Java
 * object first and then bind this wrapper to it, while the internal handle constructor wraps a
 * Java object that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Evvador.Android.Sdk.Inapp;

[global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppActionHandler", DoNotGenerateAcw = true)]
public sealed partial class InAppActionHandler : global::Java.Lang.Object
{
    /// <summary>
    /// Per-class cache of the JNI class and member lookups that every call below resolves through,
    /// so this class path string must match the one in the Register attribute.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/InAppActionHandler", typeof(InAppActionHandler));

    /// <summary>
    /// Gives other code in the assembly the JNI class handle; reading it resolves the class through
    /// _members.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Returns this class's own JNI type, the same handle that class_ref exposes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when a Java reference to an existing handler reaches managed code; transfer decides
    /// whether this wrapper takes over that reference.
    /// </summary>
    internal InAppActionHandler(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Maps to the four-argument Java constructor; the two handler parameters are typed as plain
    /// Java objects, so no managed type check is made on what is passed for them.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
    public unsafe InAppActionHandler(global::Android.Content.Context context, EvvaDorInstanceConfig ctConfig, global::Java.Lang.Object pushPermissionHandler, global::Java.Lang.Object playStoreReviewHandler)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;Ljava/lang/Object;)V";

        // A handle that is already set means this wrapper was activated around an existing Java
        // object, so no second Java instance is created.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            // One slot per Java parameter, in the order of the signature string above.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(ctConfig == null ? IntPtr.Zero : ctConfig.Handle);
            args[2] = new JniArgumentValue(pushPermissionHandler == null ? IntPtr.Zero : pushPermissionHandler.Handle);
            args[3] = new JniArgumentValue(playStoreReviewHandler == null ? IntPtr.Zero : playStoreReviewHandler.Handle);
            // The order matters: StartCreateInstance allocates the Java object, SetHandle binds it
            // to this wrapper and takes over the local reference, and only then does
            // FinishCreateInstance complete construction against the bound wrapper.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            // Keeps the argument wrappers, and so their Java references, from being collected
            // while native code may still be reading their handles.
            GC.KeepAlive(context);
            GC.KeepAlive(ctConfig);
            GC.KeepAlive(pushPermissionHandler);
            GC.KeepAlive(playStoreReviewHandler);
        }
    }

    /// <summary>
    /// Kotlin default-arguments constructor: each set bit in defaultsMask asks the Java side to use
    /// the default for the parameter at that index instead of the passed value. For example, a mask
    /// of 12 sets bits 2 and 3 and so selects the defaults for both handler objects.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;Ljava/lang/Object;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe InAppActionHandler(global::Android.Content.Context context, EvvaDorInstanceConfig config, global::Java.Lang.Object pushPermissionHandler, global::Java.Lang.Object playStoreReviewHandler, int defaultsMask, global::Kotlin.Jvm.Internal.DefaultConstructorMarker marker)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;Ljava/lang/Object;ILkotlin/jvm/internal/DefaultConstructorMarker;)V";

        if (Handle != IntPtr.Zero)
            return;

        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
            args[2] = new JniArgumentValue(pushPermissionHandler == null ? IntPtr.Zero : pushPermissionHandler.Handle);
            args[3] = new JniArgumentValue(playStoreReviewHandler == null ? IntPtr.Zero : playStoreReviewHandler.Handle);
            // The mask is a plain int, so unlike the reference arguments it needs no KeepAlive
            // below.
            args[4] = new JniArgumentValue(defaultsMask);
            args[5] = new JniArgumentValue(marker == null ? IntPtr.Zero : marker.Handle);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            GC.KeepAlive(context);
            GC.KeepAlive(config);
            GC.KeepAlive(pushPermissionHandler);
            GC.KeepAlive(playStoreReviewHandler);
            GC.KeepAlive(marker);
        }
    }

    /// <summary>
    /// Calls the Java getter on every read; the managed side caches nothing.
    /// </summary>
    public unsafe bool IsPlayStoreReviewLibraryAvailable
    {
        [global::Android.Runtime.Register("isPlayStoreReviewLibraryAvailable", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPlayStoreReviewLibraryAvailable.()Z", this, null);
    }

    /// <summary>
    /// Calls this class's Java implementation directly rather than through virtual dispatch, which
    /// fits the class being sealed.
    /// </summary>
    [global::Android.Runtime.Register("arePushNotificationsEnabled", "()Z", "")]
    public unsafe bool ArePushNotificationsEnabled()
    {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("arePushNotificationsEnabled.()Z", this, null);
    }

    /// <summary>
    /// Both callbacks are Kotlin function objects: onCompleted takes no arguments and onError takes
    /// one. A null callback is passed as a null reference.
    /// </summary>
    [global::Android.Runtime.Register("launchPlayStoreReviewFlow", "(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", "")]
    public unsafe void LaunchPlayStoreReviewFlow(global::Kotlin.Jvm.Functions.IFunction0 onCompleted, global::Kotlin.Jvm.Functions.IFunction1 onError)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(onCompleted == null ? IntPtr.Zero : onCompleted.Handle);
            args[1] = new JniArgumentValue(onError == null ? IntPtr.Zero : onError.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("launchPlayStoreReviewFlow.(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(onCompleted);
            GC.KeepAlive(onError);
        }
    }

    /// <summary>
    /// Short overload that sends only the settings-fallback flag; the overload below also controls
    /// re-requesting and lets the caller supply a presenter.
    /// </summary>
    [global::Android.Runtime.Register("launchPushPermissionPrompt", "(Z)Z", "")]
    public unsafe bool LaunchPushPermissionPrompt(bool fallbackToSettings)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(fallbackToSettings);
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("launchPushPermissionPrompt.(Z)Z", this, args);
    }

    /// <summary>
    /// A null presenter is passed to Java as a null reference.
    /// </summary>
    [global::Android.Runtime.Register("launchPushPermissionPrompt", "(ZZLcom/evvador/android/sdk/inapp/InAppActionHandler$PushPermissionPromptPresenter;)Z", "")]
    public unsafe bool LaunchPushPermissionPrompt(bool fallbackToSettings, bool alwaysRequestIfNotGranted, IPushPermissionPromptPresenter presenter)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(fallbackToSettings);
            args[1] = new JniArgumentValue(alwaysRequestIfNotGranted);
            args[2] = new JniArgumentValue(presenter == null ? IntPtr.Zero : presenter.Handle);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("launchPushPermissionPrompt.(ZZLcom/evvador/android/sdk/inapp/InAppActionHandler$PushPermissionPromptPresenter;)Z", this, args);
        }
        finally
        {
            GC.KeepAlive(presenter);
        }
    }

    /// <summary>
    /// No arguments are sent, so there is no argument block or KeepAlive here.
    /// </summary>
    [global::Android.Runtime.Register("notifyPushPermissionListeners", "()V", "")]
    public unsafe void NotifyPushPermissionListeners()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("notifyPushPermissionListeners.()V", this, null);
    }

    [global::Android.Runtime.Register("openUrl", "(Ljava/lang/String;Landroid/content/Context;)Z", "")]
    public unsafe bool OpenUrl(string url, global::Android.Content.Context launchContext)
    {
        // NewString creates a JNI local reference that this method owns. It is deleted in finally
        // so that it is freed even if the Java call throws.
        IntPtr nativeUrl = JNIEnv.NewString(url);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeUrl);
            args[1] = new JniArgumentValue(launchContext == null ? IntPtr.Zero : launchContext.Handle);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("openUrl.(Ljava/lang/String;Landroid/content/Context;)Z", this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeUrl);
            GC.KeepAlive(launchContext);
        }
    }

    /// <summary>
    /// Java interface nested in the handler class. The Register attribute names the invoker type
    /// that wraps Java implementations of it, so a presenter passed to LaunchPushPermissionPrompt
    /// is reached through that invoker.
    /// </summary>
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppActionHandler$PushPermissionPromptPresenter", "", "Com.Evvador.Android.Sdk.Inapp.InAppActionHandler/IPushPermissionPromptPresenterInvoker")]
    public interface IPushPermissionPromptPresenter : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The connector string names the static method that supplies the native callback used when
        /// Java calls showPrompt on a managed implementation.
        /// </summary>
        [global::Android.Runtime.Register("showPrompt", "(Landroid/app/Activity;)V", "GetShowPrompt_Landroid_app_Activity_Handler:Com.Evvador.Android.Sdk.Inapp.InAppActionHandler/IPushPermissionPromptPresenterInvoker, EvvaDor.DotNet.Android.Binding")]
        void ShowPrompt(global::Android.App.Activity activity);
    }
}
