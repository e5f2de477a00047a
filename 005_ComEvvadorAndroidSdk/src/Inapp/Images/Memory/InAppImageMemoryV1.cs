/*
 * Wraps a Java class that implements the interface behind IMemory and is built from a MemoryConfig
 * and a logger. Its methods return DiskMemory and InMemoryLruCache wrappers, free the in-memory
 * part and report its size, each by calling the Java method of the same name through the cached
 * JniPeerMembers. These calls go through the abstract (virtual) invoke path, so the Java object's
 * own implementation runs. The constructor and factory getters here, by contrast, use nonvirtual
 * calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Com.Evvador.Android.Sdk.Utils;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory
{
    [Register("com/evvador/android/sdk/inapp/images/memory/InAppImageMemoryV1", DoNotGenerateAcw = true)]
    public sealed class InAppImageMemoryV1 : Java.Lang.Object, IMemory
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/InAppImageMemoryV1", typeof(InAppImageMemoryV1));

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

        internal InAppImageMemoryV1(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Config and logger are sent as Java references, with null sent as Java null. Both
        /// wrappers are kept alive in the finally block until the Java constructor has received
        /// them.
        /// </summary>
        [Register(".ctor", "(Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;Lcom/evvador/android/sdk/ILogger;)V", "")]
        public unsafe InAppImageMemoryV1(MemoryConfig config, ILogger logger) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;Lcom/evvador/android/sdk/ILogger;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __a = stackalloc JniArgumentValue[2];
                __a[0] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                __a[1] = new JniArgumentValue(logger == null ? IntPtr.Zero : ((global::Java.Lang.Object)logger).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __a);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __a);
            }
            finally
            {
                GC.KeepAlive(config);
                GC.KeepAlive(logger);
            }
        }

        /// <summary>
        /// Each call goes to Java and wraps whatever it returns. Nothing is cached here, so whether
        /// two calls give the same store is decided on the Java side.
        /// </summary>
        [Register("createDiskMemory", "()Lcom/evvador/android/sdk/utils/DiskMemory;", "")]
        public unsafe DiskMemory CreateDiskMemory()
        {
            const string __id = "createDiskMemory.()Lcom/evvador/android/sdk/utils/DiskMemory;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<DiskMemory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Like CreateDiskMemory, this wraps the Java result fresh on every call; a null result
        /// from Java comes back as null.
        /// </summary>
        [Register("createInMemory", "()Lcom/evvador/android/sdk/utils/InMemoryLruCache;", "")]
        public unsafe InMemoryLruCache CreateInMemory()
        {
            const string __id = "createInMemory.()Lcom/evvador/android/sdk/utils/InMemoryLruCache;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<InMemoryLruCache>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the Java method runs here; no managed-side state is cleared, because this wrapper
        /// keeps none.
        /// </summary>
        [Register("freeInMemory", "()V", "")]
        public unsafe void FreeInMemory()
        {
            const string __id = "freeInMemory.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the int from Java unchanged; the unit is whatever the Java method counts.
        /// </summary>
        [Register("inMemorySize", "()I", "")]
        public unsafe int InMemorySize()
        {
            const string __id = "inMemorySize.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }
}
