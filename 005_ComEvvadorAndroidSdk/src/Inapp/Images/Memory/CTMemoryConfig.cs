/*
 * Wraps two Java classes from the in-app image memory package so that managed code can create them
 * and call into them over JNI. MemoryConfig carries three long values and a File. Managed code
 * reads them through getters and through positional Component methods, and Copy asks Java to build
 * another instance from new arguments. MemoryCreator.Companion has three factory methods that take
 * a disk location and a logger and return an IMemory wrapper. Each member forwards to a Java
 * method found by name and signature in its class's static JniPeerMembers. Apart from the Java
 * handle, no state is kept on the managed side.
 */
using Java.IO;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to generate a Java callable wrapper, so this peer binds
    /// to the Java class that already exists in the package.
    /// </summary>
    [Register("com/evvador/android/sdk/inapp/images/memory/MemoryConfig", DoNotGenerateAcw = true)]
    public sealed class MemoryConfig : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances, this caches the Java class and the method IDs looked up by the
        /// id strings below. Each id string must match the Java method's name and JNI signature
        /// exactly, or the lookup fails when that member is first called.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/MemoryConfig", typeof(MemoryConfig));

        /// <summary>
        /// Raw JNI class reference held by the cached peer type, for code that needs the Java class
        /// itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for, for use when it dispatches calls and creates
        /// peers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps an existing Java object, for example one
        /// returned by GetObject; transfer says whether the new wrapper takes over the given
        /// reference.
        /// </summary>
        internal MemoryConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts with a zero handle, so no Java object exists yet.
        /// StartCreateInstance allocates one and returns a local reference, SetHandle with
        /// TransferLocalRef makes this wrapper its owner, and FinishCreateInstance runs the Java
        /// constructor with the same four arguments.
        /// </summary>
        [Register(".ctor", "(JJJLjava/io/File;)V", "")]
        public unsafe MemoryConfig(long minInMemorySizeKB, long optimistic, long maxDiskSizeKB, File? diskDirectory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(JJJLjava/io/File;)V";

            // A handle is already set when the runtime is building this peer for an object created
            // on the Java side; in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Arguments are laid out on the stack in JNI order, the three longs first and then
                // the File handle; a null File is sent as a Java null.
                var __a = stackalloc JniArgumentValue[4];
                __a[0] = new JniArgumentValue(minInMemorySizeKB);
                __a[1] = new JniArgumentValue(optimistic);
                __a[2] = new JniArgumentValue(maxDiskSizeKB);
                __a[3] = new JniArgumentValue(diskDirectory == null ? IntPtr.Zero : ((global::Java.Lang.Object)diskDirectory).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __a);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __a);
            }
            finally
            {
                // Keeps the File wrapper reachable until the Java calls return, so finalization
                // cannot release its handle while Java is still using it.
                GC.KeepAlive(diskDirectory);
            }
        }

        /// <summary>
        /// Each read calls the Java getter again and wraps the returned reference; if Java returns
        /// null, GetObject gives null despite the non-nullable type.
        /// </summary>
        public unsafe File DiskDirectory
        {
            [Register("getDiskDirectory", "()Ljava/io/File;", "")]
            get
            {
                const string __id = "getDiskDirectory.()Ljava/io/File;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like the other getters, this value is read from Java on every access and is not cached
        /// on the managed side.
        /// </summary>
        public unsafe long MaxDiskSizeKB
        {
            [Register("getMaxDiskSizeKB", "()J", "")]
            get
            {
                const string __id = "getMaxDiskSizeKB.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
            }
        }

        public unsafe long MinInMemorySizeKB
        {
            [Register("getMinInMemorySizeKB", "()J", "")]
            get
            {
                const string __id = "getMinInMemorySizeKB.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
            }
        }

        public unsafe long Optimistic
        {
            [Register("getOptimistic", "()J", "")]
            get
            {
                const string __id = "getOptimistic.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
            }
        }

        /// <summary>
        /// Component1 to Component3 return longs and Component4 returns the File, which matches the
        /// constructor's parameter types in order; each calls its own Java method rather than the
        /// getters.
        /// </summary>
        [Register("component1", "()J", "")]
        public unsafe long Component1()
        {
            const string __id = "component1.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
        }

        [Register("component2", "()J", "")]
        public unsafe long Component2()
        {
            const string __id = "component2.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
        }

        [Register("component3", "()J", "")]
        public unsafe long Component3()
        {
            const string __id = "component3.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
        }

        [Register("component4", "()Ljava/io/File;", "")]
        public unsafe File Component4()
        {
            const string __id = "component4.()Ljava/io/File;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The result is a managed wrapper around whatever object the Java copy method returns, or
        /// null if Java returns null.
        /// </summary>
        [Register("copy", "(JJJLjava/io/File;)Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;", "")]
        public unsafe MemoryConfig Copy(long minInMemorySizeKB, long optimistic, long maxDiskSizeKB, File? diskDirectory)
        {
            const string __id = "copy.(JJJLjava/io/File;)Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;";
            try
            {
                var __a = stackalloc JniArgumentValue[4];
                __a[0] = new JniArgumentValue(minInMemorySizeKB);
                __a[1] = new JniArgumentValue(optimistic);
                __a[2] = new JniArgumentValue(maxDiskSizeKB);
                __a[3] = new JniArgumentValue(diskDirectory == null ? IntPtr.Zero : ((global::Java.Lang.Object)diskDirectory).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __a);
                return global::Java.Lang.Object.GetObject<MemoryConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Same reason as in the constructor: the File handle must stay valid for the whole
                // Java call.
                GC.KeepAlive(diskDirectory);
            }
        }
    }

    /// <summary>
    /// Only a no-argument constructor is bound on this class. The factory methods live on the
    /// nested Companion, so callers need a Companion instance to reach them.
    /// </summary>
    [Register("com/evvador/android/sdk/inapp/images/memory/MemoryCreator", DoNotGenerateAcw = true)]
    public sealed class MemoryCreator : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/MemoryCreator", typeof(MemoryCreator));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal MemoryCreator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MemoryCreator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            // The argument pointer is null because the Java constructor's signature takes no
            // parameters.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Nested peer with its own JniPeerMembers; its id strings are looked up against the
        /// Companion Java class, not against MemoryCreator.
        /// </summary>
        [Register("com/evvador/android/sdk/inapp/images/memory/MemoryCreator$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/MemoryCreator$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java constructor's signature requires a DefaultConstructorMarker; a null marker
            /// is sent as a Java null.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    var __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __a);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __a);
                }
                finally
                {
                    GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// The three factory methods differ only in which Java method they call. Each sends the
            /// disk location and the logger, with null sent as Java null, and wraps the returned
            /// Memory as IMemory.
            /// </summary>
            [Register("createFileMemoryV2", "(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;", "")]
            public unsafe IMemory CreateFileMemoryV2(File? diskMemoryLocation, ILogger? logger)
            {
                const string __id = "createFileMemoryV2.(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;";
                try
                {
                    var __a = stackalloc JniArgumentValue[2];
                    __a[0] = new JniArgumentValue(diskMemoryLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object)diskMemoryLocation).Handle);
                    __a[1] = new JniArgumentValue(logger == null ? IntPtr.Zero : ((global::Java.Lang.Object)logger).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __a);
                    return global::Java.Lang.Object.GetObject<IMemory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Both wrappers are kept alive until the call returns, so their handles stay
                    // valid while Java reads them.
                    GC.KeepAlive(diskMemoryLocation);
                    GC.KeepAlive(logger);
                }
            }

            /// <summary>
            /// Same argument handling and result wrapping as CreateFileMemoryV2, but it calls the
            /// Java createInAppGifMemoryV1 method.
            /// </summary>
            [Register("createInAppGifMemoryV1", "(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;", "")]
            public unsafe IMemory CreateInAppGifMemoryV1(File? diskMemoryLocation, ILogger? logger)
            {
                const string __id = "createInAppGifMemoryV1.(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;";
                try
                {
                    var __a = stackalloc JniArgumentValue[2];
                    __a[0] = new JniArgumentValue(diskMemoryLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object)diskMemoryLocation).Handle);
                    __a[1] = new JniArgumentValue(logger == null ? IntPtr.Zero : ((global::Java.Lang.Object)logger).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __a);
                    return global::Java.Lang.Object.GetObject<IMemory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(diskMemoryLocation);
                    GC.KeepAlive(logger);
                }
            }

            /// <summary>
            /// Same argument handling and result wrapping as CreateFileMemoryV2, but it calls the
            /// Java createInAppImageMemoryV1 method.
            /// </summary>
            [Register("createInAppImageMemoryV1", "(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;", "")]
            public unsafe IMemory CreateInAppImageMemoryV1(File? diskMemoryLocation, ILogger? logger)
            {
                const string __id = "createInAppImageMemoryV1.(Ljava/io/File;Lcom/evvador/android/sdk/ILogger;)Lcom/evvador/android/sdk/inapp/images/memory/Memory;";
                try
                {
                    var __a = stackalloc JniArgumentValue[2];
                    __a[0] = new JniArgumentValue(diskMemoryLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object)diskMemoryLocation).Handle);
                    __a[1] = new JniArgumentValue(logger == null ? IntPtr.Zero : ((global::Java.Lang.Object)logger).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __a);
                    return global::Java.Lang.Object.GetObject<IMemory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(diskMemoryLocation);
                    GC.KeepAlive(logger);
                }
            }
        }
    }
}
