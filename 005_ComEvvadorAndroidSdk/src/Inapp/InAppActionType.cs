/*
 * Mirrors a Kotlin enum of in-app action kinds: close, custom code, key values, open URL and
 * request for permissions. Each constant property reads its Java static field again on every
 * access and maps the result to a managed wrapper. Values, ValueOf and Entries call the enum's
 * static Java methods, and the nested Companion forwards fromString. Strings passed in are turned
 * into Java local references, which are freed in finally blocks after the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Kotlin.Enums;

namespace Com.Evvador.Android.Sdk.Inapp;

[global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppActionType", DoNotGenerateAcw = true)]
public sealed class InAppActionType : global::Java.Lang.Enum
{
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/InAppActionType", typeof(InAppActionType));

    /// <summary>
    /// Each read makes a fresh static-field lookup; TransferLocalRef hands the returned local
    /// reference to GetObject, which manages it from then on.
    /// </summary>
    [global::Android.Runtime.Register("CLOSE")]
    public static InAppActionType Close =>
        GetObject<InAppActionType>(_members.StaticFields.GetObjectValue("CLOSE.Lcom/evvador/android/sdk/inapp/InAppActionType;").Handle, JniHandleOwnership.TransferLocalRef);

    [global::Android.Runtime.Register("CUSTOM_CODE")]
    public static InAppActionType CustomCode =>
        GetObject<InAppActionType>(_members.StaticFields.GetObjectValue("CUSTOM_CODE.Lcom/evvador/android/sdk/inapp/InAppActionType;").Handle, JniHandleOwnership.TransferLocalRef);

    [global::Android.Runtime.Register("KEY_VALUES")]
    public static InAppActionType KeyValues =>
        GetObject<InAppActionType>(_members.StaticFields.GetObjectValue("KEY_VALUES.Lcom/evvador/android/sdk/inapp/InAppActionType;").Handle, JniHandleOwnership.TransferLocalRef);

    [global::Android.Runtime.Register("OPEN_URL")]
    public static InAppActionType OpenUrl =>
        GetObject<InAppActionType>(_members.StaticFields.GetObjectValue("OPEN_URL.Lcom/evvador/android/sdk/inapp/InAppActionType;").Handle, JniHandleOwnership.TransferLocalRef);

    [global::Android.Runtime.Register("REQUEST_FOR_PERMISSIONS")]
    public static InAppActionType RequestForPermissions =>
        GetObject<InAppActionType>(_members.StaticFields.GetObjectValue("REQUEST_FOR_PERMISSIONS.Lcom/evvador/android/sdk/inapp/InAppActionType;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Exposes the JNI class handle to other code in the assembly.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when a Java enum constant reaches managed code; transfer decides who owns the
    /// reference.
    /// </summary>
    internal InAppActionType(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Kotlin's EnumEntries list of every constant, returned through the IEnumEntries interface and
    /// fetched from Java on each read.
    /// </summary>
    public static unsafe IEnumEntries Entries
    {
        [global::Android.Runtime.Register("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
        get
        {
            var result = _members.StaticMethods.InvokeObjectMethod("getEntries.()Lkotlin/enums/EnumEntries;", null);
            return GetObject<IEnumEntries>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Java enum valueOf matches the exact constant name, so "OPEN_URL" yields OpenUrl. A name that
    /// matches no constant makes the Java side throw IllegalArgumentException.
    /// </summary>
    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppActionType;", "")]
    public static unsafe global::Com.Evvador.Android.Sdk.Inapp.InAppActionType ValueOf(string value)
    {
        // The local string reference is freed in finally so that it is released even when valueOf
        // throws.
        IntPtr nativeValue = JNIEnv.NewString(value);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeValue);
            var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppActionType;", args);
            return GetObject<InAppActionType>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeValue);
        }
    }

    [global::Android.Runtime.Register("values", "()[Lcom/evvador/android/sdk/inapp/InAppActionType;", "")]
    public static unsafe InAppActionType[] Values()
    {
        // Java returns a new array on each call; GetArray builds a managed array of wrappers from
        // it and takes over the local reference.
        var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evvador/android/sdk/inapp/InAppActionType;", null);
        return (InAppActionType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(InAppActionType));
    }

    /// <summary>
    /// Wraps the Kotlin companion object of the enum; fromString is an instance method, so it needs
    /// a companion instance to be called on.
    /// </summary>
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppActionType$Companion", DoNotGenerateAcw = true)]
    public sealed class Companion : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/InAppActionType$Companion", typeof(Companion));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java constructor whose only parameter is the Kotlin marker; a null marker is
        /// sent as a null reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(_constructor_marker);
            }
        }

        /// <summary>
        /// The conversion rules live on the Java side and are not visible here, so do not assume
        /// they match ValueOf's exact-name lookup.
        /// </summary>
        [global::Android.Runtime.Register("fromString", "(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppActionType;", "")]
        public unsafe InAppActionType FromString(string @string)
        {
            // NewString's local reference is deleted in finally, whatever fromString returns or
            // throws.
            IntPtr nativeString = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeString);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromString.(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppActionType;", this, args);
                return GetObject<InAppActionType>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
            }
        }
    }
}
