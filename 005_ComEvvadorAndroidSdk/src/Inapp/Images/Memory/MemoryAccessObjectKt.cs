/*
 * Exposes four static Kotlin function objects from a Java class as IFunction1 values. Each
 * property getter calls its static Java getter through the cached JniPeerMembers and wraps the
 * returned reference. The class has no public constructor; the internal one is only for the
 * runtime wrapping an existing Java object. Callers run a function through IFunction1.Invoke,
 * which passes and returns Java.Lang.Object values whose concrete types are set by the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory
{
    [Register("com/evvador/android/sdk/inapp/images/memory/MemoryAccessObjectKt", DoNotGenerateAcw = true)]
    public sealed class MemoryAccessObjectKt : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/MemoryAccessObjectKt", typeof(MemoryAccessObjectKt));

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

        internal MemoryAccessObjectKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every read makes a static JNI call and wraps the result, so reading this in a loop
        /// repeats the call each time. Callers that use it often can store the returned IFunction1
        /// instead.
        /// </summary>
        public static unsafe IFunction1 BitmapToBytes
        {
            [Register("getBitmapToBytes", "()Lkotlin/jvm/functions/Function1;", "")]
            get
            {
                const string __id = "getBitmapToBytes.()Lkotlin/jvm/functions/Function1;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    return Java.Lang.Object.GetObject<IFunction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as BitmapToBytes: a static Java getter is called on each read and its
        /// Function1 result is wrapped.
        /// </summary>
        public static unsafe IFunction1 BytesToBitmap
        {
            [Register("getBytesToBitmap", "()Lkotlin/jvm/functions/Function1;", "")]
            get
            {
                const string __id = "getBytesToBitmap.()Lkotlin/jvm/functions/Function1;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    return Java.Lang.Object.GetObject<IFunction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// A null reference from Java would come back as null here, since GetObject returns null
        /// for a zero handle.
        /// </summary>
        public static unsafe IFunction1 FileToBitmap
        {
            [Register("getFileToBitmap", "()Lkotlin/jvm/functions/Function1;", "")]
            get
            {
                const string __id = "getFileToBitmap.()Lkotlin/jvm/functions/Function1;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    return Java.Lang.Object.GetObject<IFunction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// TransferLocalRef lets the wrapper take over the local reference from the call, so none
        /// is left for the caller to release.
        /// </summary>
        public static unsafe IFunction1 FileToBytes
        {
            [Register("getFileToBytes", "()Lkotlin/jvm/functions/Function1;", "")]
            get
            {
                const string __id = "getFileToBytes.()Lkotlin/jvm/functions/Function1;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    return Java.Lang.Object.GetObject<IFunction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

    }
}
