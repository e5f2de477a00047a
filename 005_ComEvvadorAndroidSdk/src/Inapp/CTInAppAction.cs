/*
 * Wraps a Java in-app action object for .NET over JNI, so each member forwards to the Java method
 * with the matching signature through the shared static _members table. Returned local references
 * become managed peers, strings or arrays, and each is released as it is wrapped. Constructors
 * first create the Java object, then attach its handle to this peer, then run the Java
 * constructor. The nested CREATOR follows the same pattern for the Parcelable factory and is
 * reached through the static Creator property. Arguments are held with GC.KeepAlive until the call
 * returns, so their handles stay valid during it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;
using Org.Json;

namespace Com.Evvador.Android.Sdk.Inapp;

[Register("com/evvador/android/sdk/inapp/CTInAppAction", DoNotGenerateAcw = true)]
public sealed class CTInAppAction : Java.Lang.Object, IParcelable
{
    /// <summary>
    /// Caches the Java class and its method and field IDs. Every call in the outer class resolves
    /// through this table, so the class name must match the Java class exactly or lookups fail at
    /// run time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/CTInAppAction", typeof(CTInAppAction));

    /// <summary>
    /// Reads the static CREATOR field on each access and wraps the returned local reference. The
    /// part after the dot is the field's JNI type descriptor, and it must match the Java
    /// declaration.
    /// </summary>
    [Register("CREATOR")]
    public static CREATOR Creator =>
        GetObject<CREATOR>(_members.StaticFields.GetObjectValue("CREATOR.Lcom/evvador/android/sdk/inapp/CTInAppAction$CREATOR;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Raw JNI class handle for this type, taken from the same cached peer members.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Points at this class's own Java class and managed type, which the base Java.Lang.Object uses
    /// to tell a peer of exactly this type from a subclass peer.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when the runtime wraps a Java reference that already exists. The transfer value decides
    /// whether this peer takes ownership of that reference.
    /// </summary>
    internal CTInAppAction(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Binds the Kotlin synthetic constructor whose extra DefaultConstructorMarker parameter Kotlin
    /// passes as null. A null marker here is sent as IntPtr.Zero.
    /// </summary>
    [Register(".ctor", "(Landroid/os/Parcel;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe CTInAppAction(Parcel parcel, DefaultConstructorMarker _constructor_marker)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Landroid/os/Parcel;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
        // If a handle is already attached, the Java object exists, so creating it again would make
        // a second, orphaned instance.
        if (Handle != IntPtr.Zero)
            return;
        try
        {
            // Two argument slots on the stack, in the same order as the JNI signature: the parcel
            // first, then the marker.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(parcel?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(_constructor_marker?.Handle ?? IntPtr.Zero);
            // StartCreateInstance returns a local reference to the new object, and SetHandle with
            // TransferLocalRef makes this peer own it. The handle must be set before
            // FinishCreateInstance, because that call runs the constructor against this peer.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            // Keeps the managed wrappers reachable until the JNI call has finished, so their
            // handles are not released mid-call.
            GC.KeepAlive(parcel);
            GC.KeepAlive(_constructor_marker);
        }
    }

    /// <summary>
    /// Same creation sequence as the parcel constructor, with a JSONObject as the first argument. A
    /// null json is passed to Java as a null reference.
    /// </summary>
    [Register(".ctor", "(Lorg/json/JSONObject;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe CTInAppAction(JSONObject json, DefaultConstructorMarker _constructor_marker)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Lorg/json/JSONObject;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
        if (Handle != IntPtr.Zero)
            return;
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(json?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(_constructor_marker?.Handle ?? IntPtr.Zero);
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            GC.KeepAlive(json);
            GC.KeepAlive(_constructor_marker);
        }
    }

    /// <summary>
    /// Calls the getter nonvirtually, since the class is sealed. JNIEnv.GetString turns the Java
    /// string into a managed string and frees the local reference.
    /// </summary>
    public unsafe string ActionUrl
    {
        [Register("getActionUrl", "()Ljava/lang/String;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getActionUrl.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Typed as a plain Java.Lang.Object, so callers must convert it to whatever concrete type they
    /// expect.
    /// </summary>
    public unsafe Java.Lang.Object CustomTemplateInAppData
    {
        [Register("getCustomTemplateInAppData", "()Ljava/lang/Object;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCustomTemplateInAppData.()Ljava/lang/Object;", this, null);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Each access calls getKeyValues again and wraps the returned HashMap in a new JavaDictionary
    /// that takes over the local reference.
    /// </summary>
    public unsafe IDictionary<string, string> KeyValues
    {
        [Register("getKeyValues", "()Ljava/util/HashMap;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getKeyValues.()Ljava/util/HashMap;", this, null);
            return JavaDictionary<string, string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Wraps the returned enum-like Java object as an InAppActionType peer.
    /// </summary>
    public unsafe InAppActionType Type
    {
        [Register("getType", "()Lcom/evvador/android/sdk/inapp/InAppActionType;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getType.()Lcom/evvador/android/sdk/inapp/InAppActionType;", this, null);
            return GetObject<InAppActionType>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The Java method returns Object, so this factory yields a Java.Lang.Object that callers must
    /// convert themselves.
    /// </summary>
    [Register("createCloseAction", "()Ljava/lang/Object;", "")]
    public static unsafe Java.Lang.Object CreateCloseAction()
    {
        var result = _members.StaticMethods.InvokeObjectMethod("createCloseAction.()Ljava/lang/Object;", null);
        return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Static factory that builds an action from JSON. Passing a null json sends a null reference
    /// to Java.
    /// </summary>
    [Register("createFromJson", "(Lorg/json/JSONObject;)Ljava/lang/Object;", "")]
    public static unsafe Java.Lang.Object CreateFromJson(JSONObject json)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(json?.Handle ?? IntPtr.Zero);
            var result = _members.StaticMethods.InvokeObjectMethod("createFromJson.(Lorg/json/JSONObject;)Ljava/lang/Object;", args);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(json);
        }
    }

    [Register("createOpenUrlAction", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
    public static unsafe Java.Lang.Object CreateOpenUrlAction(string url)
    {
        // NewString creates a local reference for the URL. The finally block deletes it even if
        // the call throws, so repeated calls do not exhaust the local reference table.
        IntPtr nativeUrl = JNIEnv.NewString(url);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeUrl);
            var result = _members.StaticMethods.InvokeObjectMethod("createOpenUrlAction.(Ljava/lang/String;)Ljava/lang/Object;", args);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeUrl);
        }
    }

    /// <summary>
    /// Uses the abstract-invoke path, so the call dispatches virtually to the Java implementation
    /// of the Parcelable method.
    /// </summary>
    [Register("describeContents", "()I", "")]
    public unsafe int DescribeContents()
    {
        return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
    }

    /// <summary>
    /// Returns the Java boolean result directly, with no object reference to release.
    /// </summary>
    [Register("shouldFallbackToSettings", "()Z", "")]
    public unsafe bool ShouldFallbackToSettings()
    {
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("shouldFallbackToSettings.()Z", this, null);
    }

    [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
    public unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(dest?.Handle ?? IntPtr.Zero);
            // The JNI signature takes an int, so the generated enum is cast to its underlying flag
            // bits.
            args[1] = new JniArgumentValue((int)flags);
            // Serialises the Java object into dest. The marshalled flags value is forwarded
            // unchanged.
            _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
        finally
        {
            GC.KeepAlive(dest);
        }
    }

    /// <summary>
    /// Parcelable factory peer with its own peer-member table, bound to the Java nested class name
    /// that uses the $ separator.
    /// </summary>
    [Register("com/evvador/android/sdk/inapp/CTInAppAction$CREATOR", DoNotGenerateAcw = true)]
    public sealed class CREATOR : Java.Lang.Object, IParcelableCreator
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/CTInAppAction$CREATOR", typeof(CREATOR));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal CREATOR(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Kotlin synthetic constructor whose only parameter is the marker. It uses the same start,
        /// set-handle and finish sequence as the outer constructors.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe CREATOR(DefaultConstructorMarker _constructor_marker)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_constructor_marker?.Handle ?? IntPtr.Zero);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(_constructor_marker);
            }
        }

        /// <summary>
        /// Instance counterparts of the outer static factories, invoked on this CREATOR object
        /// through the same Java method names and signatures.
        /// </summary>
        [Register("createCloseAction", "()Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object CreateCloseAction()
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createCloseAction.()Ljava/lang/Object;", this, null);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("createFromJson", "(Lorg/json/JSONObject;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object CreateFromJson(JSONObject json)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(json?.Handle ?? IntPtr.Zero);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromJson.(Lorg/json/JSONObject;)Ljava/lang/Object;", this, args);
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(json);
            }
        }

        /// <summary>
        /// Implements IParcelableCreator: Android calls this when it reads an action back from a
        /// parcel. The result comes back as a Java.Lang.Object.
        /// </summary>
        [Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object CreateFromParcel(Parcel parcel)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(parcel?.Handle ?? IntPtr.Zero);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args);
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(parcel);
            }
        }

        [Register("createOpenUrlAction", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object CreateOpenUrlAction(string url)
        {
            // Converts the URL to a Java string local reference, which the finally block below
            // always deletes.
            IntPtr nativeUrl = JNIEnv.NewString(url);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeUrl);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createOpenUrlAction.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
            }
        }

        /// <summary>
        /// Asks Java for an array of the given size, then converts the returned Java array into a
        /// managed CTInAppAction array. The local reference is transferred during that conversion.
        /// </summary>
        [Register("newArray", "(I)[Lcom/evvador/android/sdk/inapp/CTInAppAction;", "")]
        public unsafe Java.Lang.Object[] NewArray(int size)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(size);
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("newArray.(I)[Lcom/evvador/android/sdk/inapp/CTInAppAction;", this, args);
            return (CTInAppAction[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CTInAppAction));
        }
    }
}
