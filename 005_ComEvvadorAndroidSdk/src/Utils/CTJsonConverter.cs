/*
 * Exposes the static JSON helpers of a Java utility class to managed code by forwarding each call
 * over JNI. Every method packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java static method through the shared _members table, using a "name.signature" key.
 * The returned local reference is then wrapped in a managed object that takes ownership of it.
 * Managed strings, string arrays and lists are first turned into temporary Java references, which
 * the finally blocks release. GC.KeepAlive holds the managed wrappers until the Java call has
 * returned. The class can also be instantiated, though the static helpers need no instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Utils;

[Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register ("com/evvador/android/sdk/utils/CTJsonConverter", DoNotGenerateAcw = true)]
public class CTJsonConverter : global::Java.Lang.Object
{
    /// <summary>
    /// Binds this wrapper to the Java class by its JNI name. Every constructor and method lookup
    /// below goes through this table, so the name must match the Java class exactly.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/utils/CTJsonConverter", typeof (CTJsonConverter));

    /// <summary>
    /// Raw JNI handle of the bound Java class, read from the same peer table.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Hands the base Java.Lang.Object this class's peer table, so inherited members resolve
    /// against the same Java class.
    /// </summary>
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Gives the base class the Java class handle and managed type this wrapper was bound to, both
    /// taken from _members.
    /// </summary>
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java object. transfer tells the base whether the wrapper takes over the
    /// reference or only borrows it.
    /// </summary>
    protected CTJsonConverter (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "()V", "")]
    public unsafe CTJsonConverter ()
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java object is already attached to this wrapper, so creating a
        // second one is skipped.
        if (Handle != IntPtr.Zero)
            return;

        const string signature = "()V";
        // Allocates the Java object and returns a local reference. The handle is set before
        // FinishCreateInstance runs the "()V" constructor, so the wrapper already holds the object
        // when that constructor executes.
        var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
        // TransferLocalRef makes the wrapper take over the local reference rather than leave it to
        // be deleted here.
        SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (signature, this, null);
    }

    /// <summary>
    /// Converts a Bundle to a JSONObject
    /// </summary>
    /// <param name="extras">a bundle to convert</param>
    /// <returns>a json object</returns>
    [Register ("displayUnitFromExtras", "(Landroid/os/Bundle;)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? DisplayUnitFromExtras (global::Android.OS.Bundle? extras)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // A null Bundle is sent as IntPtr.Zero, which Java receives as null.
            args [0] = new JniArgumentValue (extras == null ? IntPtr.Zero : extras.Handle);
            // The key joins the Java method name and its JNI signature with a dot. A mismatch with
            // the Java declaration therefore fails at lookup time rather than at compile time.
            var result = _members.StaticMethods.InvokeObjectMethod ("displayUnitFromExtras.(Landroid/os/Bundle;)Lorg/json/JSONObject;", args);
            // GetObject wraps the returned local reference and takes ownership of it through
            // TransferLocalRef. A null Java result comes back as null.
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Keeps the Bundle wrapper, and so its Java reference, from being collected before the
            // Java call finishes.
            GC.KeepAlive (extras);
        }
    }

    [Register ("from", "(Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/CoreMetaData;ZZ)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? From (global::Com.Evvador.Android.Sdk.DeviceInfo? deviceInfo, global::Com.Evvador.Android.Sdk.CoreMetaData? coreMetaData, bool enableNetworkInfoReporting, bool deviceIsMultiUser)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [4];
            args [0] = new JniArgumentValue (deviceInfo == null ? IntPtr.Zero : deviceInfo.Handle);
            args [1] = new JniArgumentValue (coreMetaData == null ? IntPtr.Zero : coreMetaData.Handle);
            // The two flags are sent as JNI booleans in the order the signature declares them:
            // "ZZ" after the DeviceInfo and CoreMetaData references.
            args [2] = new JniArgumentValue (enableNetworkInfoReporting);
            args [3] = new JniArgumentValue (deviceIsMultiUser);
            var result = _members.StaticMethods.InvokeObjectMethod ("from.(Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/CoreMetaData;ZZ)Lorg/json/JSONObject;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Both object arguments are kept alive until the call returns. The booleans are plain
            // values and need no such guard.
            GC.KeepAlive (deviceInfo);
            GC.KeepAlive (coreMetaData);
        }
    }

    [Register ("getErrorObject", "(Lcom/evvador/android/sdk/validation/ValidationResult;)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? GetErrorObject (global::Com.Evvador.Android.Sdk.Validation.ValidationResult? vr)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (vr == null ? IntPtr.Zero : vr.Handle);
            // Follows the DisplayUnitFromExtras pattern with a ValidationResult argument; a Java
            // null result gives null.
            var result = _members.StaticMethods.InvokeObjectMethod ("getErrorObject.(Lcom/evvador/android/sdk/validation/ValidationResult;)Lorg/json/JSONObject;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (vr);
        }
    }

    [Register ("getWzrkFields", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? GetWzrkFields (global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? root)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (root == null ? IntPtr.Zero : root.Handle);
            // C# overload resolution chooses between the two GetWzrkFields wrappers by argument
            // type. Each wrapper carries its own JNI signature, so this one reaches the Java
            // overload taking CTInAppNotification.
            var result = _members.StaticMethods.InvokeObjectMethod ("getWzrkFields.(Lcom/evvador/android/sdk/inapp/CTInAppNotification;)Lorg/json/JSONObject;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (root);
        }
    }

    [Register ("getWzrkFields", "(Lcom/evvador/android/sdk/inbox/CTInboxMessage;)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? GetWzrkFields (global::Com.Evvador.Android.Sdk.Inbox.CTInboxMessage? root)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (root == null ? IntPtr.Zero : root.Handle);
            // Inbox counterpart to the wrapper above. It differs only in that its signature names
            // CTInboxMessage, which selects the other Java overload.
            var result = _members.StaticMethods.InvokeObjectMethod ("getWzrkFields.(Lcom/evvador/android/sdk/inbox/CTInboxMessage;)Lorg/json/JSONObject;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (root);
        }
    }

    [Register ("pushIdsToJSONArray", "([Ljava/lang/String;)Lorg/json/JSONArray;", "")]
    public static unsafe global::Org.Json.JSONArray? PushIdsToJSONArray (string[]? pushIds)
    {
        // Copies the managed strings into a new Java String[] local reference before the call.
        IntPtr nativePushIds = JNIEnv.NewArray (pushIds);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (nativePushIds);
            var result = _members.StaticMethods.InvokeObjectMethod ("pushIdsToJSONArray.([Ljava/lang/String;)Lorg/json/JSONArray;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // After the call, the Java array's contents are copied back into pushIds and then its
            // local reference is freed. Both steps are skipped when pushIds is null.
            if (pushIds != null) {
                JNIEnv.CopyArray (nativePushIds, pushIds);
                JNIEnv.DeleteLocalRef (nativePushIds);
            }
            GC.KeepAlive (pushIds);
        }
    }

    [Register ("toArray", "(Lorg/json/JSONArray;)[Ljava/lang/Object;", "")]
    [JavaTypeParameters (new string[] { "T" })]
    public static unsafe global::Java.Lang.Object[]? ToArray (global::Org.Json.JSONArray? jsonArray)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (jsonArray == null ? IntPtr.Zero : jsonArray.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod ("toArray.(Lorg/json/JSONArray;)[Ljava/lang/Object;", args);
            // Java declares this method generic in T, but the managed side sees only Object.
            // GetArray converts the returned Object[] into a managed Java.Lang.Object array and
            // takes over the local reference.
            return (global::Java.Lang.Object[]?) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
        } finally {
            GC.KeepAlive (jsonArray);
        }
    }

    [Register ("toJsonArray", "(Ljava/util/List;)Lorg/json/JSONArray;", "")]
    public static unsafe global::Org.Json.JSONArray? ToJsonArray (IList<object>? list)
    {
        // Builds a Java List from the managed list as a local reference, which the finally block
        // deletes once the call is done.
        IntPtr nativeList = JavaList<object>.ToLocalJniHandle (list);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (nativeList);
            var result = _members.StaticMethods.InvokeObjectMethod ("toJsonArray.(Ljava/util/List;)Lorg/json/JSONArray;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (nativeList);
            GC.KeepAlive (list);
        }
    }

    [Register ("toJsonObject", "(Ljava/lang/String;Lcom/evvador/android/sdk/ILogger;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
    public static unsafe global::Org.Json.JSONObject? ToJsonObject (string? json, global::Com.Evvador.Android.Sdk.ILogger? logger, string? logtag)
    {
        // Both strings become Java string local references here. Each is deleted in finally,
        // whether the call succeeds or throws.
        IntPtr nativeJson = JNIEnv.NewString (json);
        IntPtr nativeLogtag = JNIEnv.NewString (logtag);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [3];
            args [0] = new JniArgumentValue (nativeJson);
            // ILogger is an interface, so its handle is read through a cast to Java.Lang.Object.
            // An implementation that does not derive from Java.Lang.Object makes the cast throw
            // InvalidCastException before Java is called.
            args [1] = new JniArgumentValue (logger == null ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
            args [2] = new JniArgumentValue (nativeLogtag);
            var result = _members.StaticMethods.InvokeObjectMethod ("toJsonObject.(Ljava/lang/String;Lcom/evvador/android/sdk/ILogger;Ljava/lang/String;)Lorg/json/JSONObject;", args);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (nativeJson);
            JNIEnv.DeleteLocalRef (nativeLogtag);
            GC.KeepAlive (logger);
        }
    }

    [Register ("toJsonString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
    public static unsafe string? ToJsonString (global::Java.Lang.Object? value)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod ("toJsonString.(Ljava/lang/Object;)Ljava/lang/String;", args);
            // GetString copies the returned Java string into a managed string and releases the
            // local reference; a Java null gives null.
            return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (value);
        }
    }

    [Register ("toList", "(Lorg/json/JSONArray;)Ljava/util/ArrayList;", "")]
    public static unsafe IList<object>? ToList (global::Org.Json.JSONArray? array)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (array == null ? IntPtr.Zero : array.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod ("toList.(Lorg/json/JSONArray;)Ljava/util/ArrayList;", args);
            // FromJniHandle wraps the returned ArrayList as a managed IList<object> over the Java
            // list and takes ownership of its reference.
            return JavaList<object>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (array);
        }
    }
}
