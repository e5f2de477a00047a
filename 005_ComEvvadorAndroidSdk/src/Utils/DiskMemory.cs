/*
 * Wraps a Java store that takes byte arrays under string keys and hands back java.io.File objects,
 * with a per-file size given in kilobytes. The public constructor creates the Java object with its
 * directory, size limit, logger and Kotlin hash function. Add, AddAndReturnFileInstance, Get,
 * Remove and Empty then forward to that instance through nonvirtual JNI calls. Each call turns its
 * key into a temporary Java string; the writes also copy the byte array into a Java array and
 * back, and all local references are released in finally. The nested Companion wraps the Java
 * class DiskMemory$Companion.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Utils;

[Register ("com/evvador/android/sdk/utils/DiskMemory", DoNotGenerateAcw = true)]
public sealed class DiskMemory : global::Java.Lang.Object
{
    /// <summary>
    /// Peer table for the Java class. The constructor and every instance call below look up their
    /// Java members here.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/utils/DiskMemory", typeof (DiskMemory));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java DiskMemory that already exists. Because it is internal, managed callers create
    /// new instances through the public constructor instead.
    /// </summary>
    internal DiskMemory (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    /// <param name="directory">Directory to save the cached files</param>
    /// <param name="maxFileSizeKb">Individual file max size</param>
    /// <param name="logger">Console logger</param>
    /// <param name="hashFunction">Hashing function</param>
    [Register (".ctor", "(Ljava/io/File;ILcom/evvador/android/sdk/ILogger;Lkotlin/jvm/functions/Function1;)V", "")]
    public unsafe DiskMemory (global::Java.IO.File? directory, int maxFileSizeKb, global::Com.Evvador.Android.Sdk.ILogger? logger, global::Kotlin.Jvm.Functions.IFunction1? hashFunction)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Skips Java construction when a handle is already attached to this wrapper.
        if (Handle != IntPtr.Zero)
            return;

        const string signature = "(Ljava/io/File;ILcom/evvador/android/sdk/ILogger;Lkotlin/jvm/functions/Function1;)V";
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [4];
            args [0] = new JniArgumentValue (directory == null ? IntPtr.Zero : directory.Handle);
            // maxFileSizeKb is sent unchanged as a Java int; this wrapper applies no range check.
            args [1] = new JniArgumentValue (maxFileSizeKb);
            // logger and hashFunction are interfaces, so each must be backed by a Java.Lang.Object
            // for the cast to succeed. A null is sent as a Java null.
            args [2] = new JniArgumentValue (logger == null ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
            args [3] = new JniArgumentValue (hashFunction == null ? IntPtr.Zero : ((global::Java.Lang.Object) hashFunction).Handle);
            // The handle is stored before FinishCreateInstance runs the four-argument Java
            // constructor, so the wrapper owns the object while it is being initialised.
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        } finally {
            // The three object arguments stay reachable until construction has finished.
            GC.KeepAlive (directory);
            GC.KeepAlive (logger);
            GC.KeepAlive (hashFunction);
        }
    }

    [Register ("add", "(Ljava/lang/String;[B)Z", "")]
    public unsafe bool Add (string? key, byte[]? value)
    {
        IntPtr nativeKey = JNIEnv.NewString (key);
        IntPtr nativeValue = JNIEnv.NewArray (value);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (nativeKey);
            args [1] = new JniArgumentValue (nativeValue);
            // The class is sealed, so nothing can override Add, and the call goes nonvirtually
            // straight to the Java add method. Its boolean result is returned unchanged.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("add.(Ljava/lang/String;[B)Z", this, args);
        } finally {
            JNIEnv.DeleteLocalRef (nativeKey);
            // Copies any changes Java made to the array back into value before freeing the Java
            // copy. Both steps are skipped when value is null.
            if (value != null) {
                JNIEnv.CopyArray (nativeValue, value);
                JNIEnv.DeleteLocalRef (nativeValue);
            }
            GC.KeepAlive (value);
        }
    }

    [Register ("addAndReturnFileInstance", "(Ljava/lang/String;[B)Ljava/io/File;", "")]
    public unsafe global::Java.IO.File? AddAndReturnFileInstance (string? key, byte[]? value)
    {
        IntPtr nativeKey = JNIEnv.NewString (key);
        IntPtr nativeValue = JNIEnv.NewArray (value);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (nativeKey);
            args [1] = new JniArgumentValue (nativeValue);
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addAndReturnFileInstance.(Ljava/lang/String;[B)Ljava/io/File;", this, args);
            // Uses the same argument conversions as Add. The returned File is wrapped with
            // ownership of its local reference, and a Java null gives null.
            return global::Java.Lang.Object.GetObject<global::Java.IO.File> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (nativeKey);
            if (value != null) {
                JNIEnv.CopyArray (nativeValue, value);
                JNIEnv.DeleteLocalRef (nativeValue);
            }
            GC.KeepAlive (value);
        }
    }

    [Register ("empty", "()Z", "")]
    public unsafe bool Empty ()
    {
        // Takes no arguments, so null is passed in place of an argument array.
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("empty.()Z", this, null);
    }

    [Register ("get", "(Ljava/lang/String;)Ljava/io/File;", "")]
    public unsafe global::Java.IO.File? Get (string? key)
    {
        IntPtr nativeKey = JNIEnv.NewString (key);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (nativeKey);
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(Ljava/lang/String;)Ljava/io/File;", this, args);
            // Returns whatever File Java gives for key, or null. The key's Java string is freed
            // even if the call throws.
            return global::Java.Lang.Object.GetObject<global::Java.IO.File> (result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (nativeKey);
        }
    }

    [Register ("remove", "(Ljava/lang/String;)Z", "")]
    public unsafe bool Remove (string? key)
    {
        IntPtr nativeKey = JNIEnv.NewString (key);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (nativeKey);
            // Returns the Java boolean from remove unchanged, after sending the key as a temporary
            // Java string.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("remove.(Ljava/lang/String;)Z", this, args);
        } finally {
            JNIEnv.DeleteLocalRef (nativeKey);
        }
    }

    /// <summary>
    /// Wrapper for the nested Java class DiskMemory$Companion. It keeps its own peer table,
    /// separate from the outer class.
    /// </summary>
    [Register ("com/evvador/android/sdk/utils/DiskMemory$Companion", DoNotGenerateAcw = true)]
    public sealed class Companion : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/utils/DiskMemory$Companion", typeof (Companion));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // The DefaultConstructorMarker argument is part of the JNI signature the Java
                // constructor declares. A null marker is sent as a Java null.
                args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the marker's wrapper alive until the Java constructor has run.
                GC.KeepAlive (_constructor_marker);
            }
        }
    }
}
