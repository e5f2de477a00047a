/*
 * Exposes the static helper methods of a Java class to C# through JNI, so managed callers can pass
 * Android, JSON and Kotlin objects and strings to it and get results back. Each wrapper follows
 * the same path. Managed strings become JNI local references, and every argument goes into a
 * stack-allocated JniArgumentValue array in Java parameter order. The call then goes through the
 * shared _members static-method table, keyed by method name plus signature. Returned strings and
 * objects are taken over from their local references, while each finally block releases the
 * strings created here and keeps managed argument wrappers alive until the native call has
 * returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Kotlin;
using Kotlin.Jvm.Functions;
using Org.Json;

namespace Com.Evvador.Android.Sdk;

/// <summary>
/// Binds this type to the named Java class. DoNotGenerateAcw means no Java callable wrapper is
/// generated, so the Java class itself must already exist in the app.
/// </summary>
[Register("com/evvador/android/sdk/CTXtensions", DoNotGenerateAcw = true)]
public sealed class CTXtensions : Java.Lang.Object
{
    /// <summary>
    /// Shared member table for the Java class, and every wrapper below resolves its static method
    /// through it. The class name here must match the one in the Register attribute.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/CTXtensions", typeof(CTXtensions));

    /// <summary>
    /// Raw JNI class handle, read from the same member table, for use by other binding code in the
    /// assembly.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Hands the base Java.Lang.Object this class's member table in place of the base one.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed type
    /// this wrapper stands for.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the runtime to wrap an existing Java reference, where transfer says whether the
    /// wrapper takes ownership of it. Being internal, it keeps outside code from creating
    /// instances.
    /// </summary>
    internal CTXtensions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Maps a null wrapper to a zero handle, which JNI hands to Java as null. For example,
    /// IsValid(null) sends IntPtr.Zero.
    /// </summary>
    private static IntPtr HandleOf(IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

    [Register("flushPushImpressionsOnPostAsyncSafely", "(Lcom/evvador/android/sdk/EvvaDorAPI;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
    public static unsafe void FlushPushImpressionsOnPostAsyncSafely(EvvaDorAPI obj, string logTag, string caller, Context context)
    {
        // Both strings are created before the try, and the finally deletes them. Without that,
        // they would stay in the JNI local-reference table for as long as the frame lives.
        IntPtr nativeLogTag = JNIEnv.NewString(logTag);
        IntPtr nativeCaller = JNIEnv.NewString(caller);
        try
        {
            // Four slots, one per parameter in the signature. Indexes must follow the Java
            // parameter order, or Java receives arguments of the wrong types.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(nativeLogTag);
            args[2] = new JniArgumentValue(nativeCaller);
            args[3] = new JniArgumentValue(HandleOf(context));
            // The lookup key is the Java method name, a dot, then its JNI descriptor. Any mismatch
            // with the Java class makes the lookup fail at run time rather than at compile time.
            _members.StaticMethods.InvokeVoidMethod("flushPushImpressionsOnPostAsyncSafely.(Lcom/evvador/android/sdk/EvvaDorAPI;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", args);
        }
        finally
        {
            // Deleting in finally releases the references even when the Java call throws.
            JNIEnv.DeleteLocalRef(nativeLogTag);
            JNIEnv.DeleteLocalRef(nativeCaller);
            // Keeps the managed wrappers reachable until after the call, since the args array
            // holds only their raw handles and the GC could otherwise collect them mid-call.
            GC.KeepAlive(obj);
            GC.KeepAlive(context);
        }
    }

    [Register("getOrCreateChannel", "(Landroid/app/NotificationManager;Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", "")]
    public static unsafe string GetOrCreateChannel(NotificationManager obj, string msgChannel, Context context)
    {
        // Only msgChannel needs a new local reference, because the other two arguments already
        // wrap Java objects.
        IntPtr nativeMsgChannel = JNIEnv.NewString(msgChannel);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(nativeMsgChannel);
            args[2] = new JniArgumentValue(HandleOf(context));
            // The returned string arrives as a local reference that the next line consumes.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getOrCreateChannel.(Landroid/app/NotificationManager;Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", args);
            // GetString turns the Java string into a managed one, and TransferLocalRef lets it
            // release the returned reference, so no separate delete is needed.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeMsgChannel);
            GC.KeepAlive(obj);
            GC.KeepAlive(context);
        }
    }

    [Register("getTargetSdkVersion", "(Landroid/content/Context;)I", "")]
    public static unsafe int GetTargetSdkVersion(Context obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // The int comes back as a primitive, so there is nothing to release besides keeping
            // obj alive.
            return _members.StaticMethods.InvokeInt32Method("getTargetSdkVersion.(Landroid/content/Context;)I", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("hasData", "(Landroid/content/SharedPreferences;)Z", "")]
    public static unsafe bool HasData(ISharedPreferences obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // The boolean is returned directly; with no strings created, the finally only keeps
            // obj alive.
            return _members.StaticMethods.InvokeBooleanMethod("hasData.(Landroid/content/SharedPreferences;)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("isNotNullAndBlank", "(Ljava/lang/String;)Z", "")]
    public static unsafe bool IsNotNullAndBlank(string obj)
    {
        // The only argument is a string created here, so the finally deletes it and no KeepAlive
        // is needed.
        IntPtr nativeObj = JNIEnv.NewString(obj);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeObj);
            return _members.StaticMethods.InvokeBooleanMethod("isNotNullAndBlank.(Ljava/lang/String;)Z", args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeObj);
        }
    }

    [Register("isNotNullAndEmpty", "(Lorg/json/JSONObject;)Z", "")]
    public static unsafe bool IsNotNullAndEmpty(JSONObject obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // Same shape as HasData, with a JSONObject handle as the single argument.
            return _members.StaticMethods.InvokeBooleanMethod("isNotNullAndEmpty.(Lorg/json/JSONObject;)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("isInvalidIndex", "(Lorg/json/JSONArray;I)Z", "")]
    public static unsafe bool IsInvalidIndex(JSONArray obj, int index)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // The index goes through unchanged, with no bounds check or conversion here, so any
            // int, negative included, reaches Java as given.
            args[1] = new JniArgumentValue(index);
            return _members.StaticMethods.InvokeBooleanMethod("isInvalidIndex.(Lorg/json/JSONArray;I)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("isNotificationChannelEnabled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
    public static unsafe bool IsNotificationChannelEnabled(Context obj, string channelId)
    {
        // channelId becomes a local reference deleted in the finally, while obj only needs to be
        // kept alive.
        IntPtr nativeChannelId = JNIEnv.NewString(channelId);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(nativeChannelId);
            return _members.StaticMethods.InvokeBooleanMethod("isNotificationChannelEnabled.(Landroid/content/Context;Ljava/lang/String;)Z", args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeChannelId);
            GC.KeepAlive(obj);
        }
    }

    [Register("isValid", "(Landroid/location/Location;)Z", "")]
    public static unsafe bool IsValid(Location? obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // obj may be null, in which case HandleOf sends a zero handle.
            return _members.StaticMethods.InvokeBooleanMethod("isValid.(Landroid/location/Location;)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("areAppNotificationsEnabled", "(Landroid/content/Context;)Z", "")]
    public static unsafe bool AreAppNotificationsEnabled(Context obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // Takes a single Context handle and returns the boolean as is.
            return _members.StaticMethods.InvokeBooleanMethod("areAppNotificationsEnabled.(Landroid/content/Context;)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("isPackageAndOsTargetsAbove", "(Landroid/content/Context;I)Z", "")]
    public static unsafe bool IsPackageAndOsTargetsAbove(Context obj, int apiLevel)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // apiLevel is passed as a plain int, for example 33, with no checks on this side.
            args[1] = new JniArgumentValue(apiLevel);
            return _members.StaticMethods.InvokeBooleanMethod("isPackageAndOsTargetsAbove.(Landroid/content/Context;I)Z", args);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("applyInsetsWithMarginAdjustment", "(Landroid/view/View;Lkotlin/jvm/functions/Function2;)V", "")]
    public static unsafe void ApplyInsetsWithMarginAdjustment(View obj, IFunction2 marginAdjuster)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            // The Kotlin Function2 goes across by handle. The KeepAlive in the finally covers only
            // the span of this call.
            args[1] = new JniArgumentValue(HandleOf(marginAdjuster));
            _members.StaticMethods.InvokeVoidMethod("applyInsetsWithMarginAdjustment.(Landroid/view/View;Lkotlin/jvm/functions/Function2;)V", args);
        }
        finally
        {
            GC.KeepAlive(obj);
            GC.KeepAlive(marginAdjuster);
        }
    }

    [Register("orEmptyArray", "(Lorg/json/JSONArray;)Lorg/json/JSONArray;", "")]
    public static unsafe JSONArray OrEmptyArray(JSONArray obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("orEmptyArray.(Lorg/json/JSONArray;)Lorg/json/JSONArray;", args);
            // GetObject wraps the returned reference as a JSONArray and, with TransferLocalRef,
            // takes over that local reference, so it is not deleted here.
            return GetObject<JSONArray>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("safeGetJSONArray", "(Lorg/json/JSONObject;Ljava/lang/String;)Lkotlin/Pair;", "")]
    public static unsafe Pair SafeGetJSONArray(JSONObject obj, string key)
    {
        // key becomes a local reference that is freed in the finally after the object result has
        // been wrapped.
        IntPtr nativeKey = JNIEnv.NewString(key);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(nativeKey);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("safeGetJSONArray.(Lorg/json/JSONObject;Ljava/lang/String;)Lkotlin/Pair;", args);
            // The result is wrapped as a Kotlin Pair, and its two components stay as Java objects
            // for the caller to read.
            return GetObject<Pair>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeKey);
            GC.KeepAlive(obj);
        }
    }

    [Register("safeGetJSONArrayOrNullIfEmpty", "(Lorg/json/JSONObject;Ljava/lang/String;)Lkotlin/Pair;", "")]
    public static unsafe Pair SafeGetJSONArrayOrNullIfEmpty(JSONObject obj, string key)
    {
        IntPtr nativeKey = JNIEnv.NewString(key);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(nativeKey);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("safeGetJSONArrayOrNullIfEmpty.(Lorg/json/JSONObject;Ljava/lang/String;)Lkotlin/Pair;", args);
            // Same steps as SafeGetJSONArray, differing only in the Java method key.
            return GetObject<Pair>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeKey);
            GC.KeepAlive(obj);
        }
    }

    [Register("toJsonOrNull", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
    public static unsafe JSONObject ToJsonOrNull(string obj)
    {
        // The source string becomes a local reference, deleted in the finally once the returned
        // object has been wrapped.
        IntPtr nativeObj = JNIEnv.NewString(obj);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeObj);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("toJsonOrNull.(Ljava/lang/String;)Lorg/json/JSONObject;", args);
            // Whatever JSONObject reference Java returns is wrapped here, with ownership of that
            // local reference passed to the wrapper.
            return GetObject<JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeObj);
        }
    }

    [Register("concatIfNotNull", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
    public static unsafe string ConcatIfNotNull(string obj, string? other, string separator)
    {
        // All three strings, other included, are converted before the try and released together in
        // the finally, whether or not the call succeeds.
        IntPtr nativeObj = JNIEnv.NewString(obj);
        IntPtr nativeOther = JNIEnv.NewString(other);
        IntPtr nativeSeparator = JNIEnv.NewString(separator);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(nativeObj);
            args[1] = new JniArgumentValue(nativeOther);
            args[2] = new JniArgumentValue(nativeSeparator);
            // The arguments go in the order obj, other, separator, matching the three String
            // parameters of the descriptor.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("concatIfNotNull.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args);
            // Converts the returned Java string and releases its local reference in the same step.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeObj);
            JNIEnv.DeleteLocalRef(nativeOther);
            JNIEnv.DeleteLocalRef(nativeSeparator);
        }
    }

    [Register("copy", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "")]
    public static unsafe JSONObject Copy(JSONObject obj)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(obj));
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("copy.(Lorg/json/JSONObject;)Lorg/json/JSONObject;", args);
            // The returned object is wrapped as a new JSONObject peer, separate from the obj
            // wrapper passed in.
            return GetObject<JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    [Register("copyFrom", "(Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "")]
    public static unsafe void CopyFrom(JSONObject obj, JSONObject other)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(HandleOf(obj));
            args[1] = new JniArgumentValue(HandleOf(other));
            // Returns nothing. Both object handles are passed in the order obj then other, and
            // both wrappers stay alive until the call ends.
            _members.StaticMethods.InvokeVoidMethod("copyFrom.(Lorg/json/JSONObject;Lorg/json/JSONObject;)V", args);
        }
        finally
        {
            GC.KeepAlive(obj);
            GC.KeepAlive(other);
        }
    }
}
