/*
 * Wraps an existing Java file-provider class so .NET code can create and hold instances of it
 * through JNI. All JNI lookups go through one shared member table keyed to the Java class name,
 * and the type-related properties report that table's class and managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk
{
    [Register("com/evvador/android/sdk/EvvaDorFileProvider", DoNotGenerateAcw = true)]
    public sealed class EvvaDorFileProvider : AndroidX.Core.Content.FileProvider
    {
        /// <summary>
        /// Caches the Java class and its method IDs so each lookup resolves once per process.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/EvvaDorFileProvider", typeof(EvvaDorFileProvider));

        internal static nint class_ref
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
        protected override nint ThresholdClass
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
        /// Wraps an existing Java object handle; the transfer value decides who releases the JNI
        /// reference.
        /// </summary>
        internal EvvaDorFileProvider(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe EvvaDorFileProvider()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java-side instance is already bound, so no second object is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes this wrapper take over and manage the new local reference.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
