/*
 * Exposes static entry points of the Java TensorFlowLite class. These are an initialization call,
 * runtime and schema version lookups with or without a runtime selector, and a deprecated version
 * call. Every method calls through _members.StaticMethods with a key made of the Java method name
 * and JNI signature joined by a dot. A returned string reference is converted with
 * JNIEnv.GetString, which takes over the local reference. The class is sealed and its only
 * constructor is internal, so code outside this assembly cannot create instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Tensorflow.Lite
{
    [global::Android.Runtime.Register("org/tensorflow/lite/TensorFlowLite", DoNotGenerateAcw = true)]
    public sealed class TensorFlowLite : global::Java.Lang.Object
    {

        /// <summary>
        /// Binds the member table to the Java class name. StaticMethods resolves each static method
        /// from the key strings used below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/tensorflow/lite/TensorFlowLite", typeof(TensorFlowLite));

        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Uses the fixed class from the member table, unlike the tensor invoker, which holds a
        /// per-instance class reference.
        /// </summary>
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal TensorFlowLite(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("init", "()V", "")]
        public static unsafe void Init()
        {
            // The key is the name, a dot, then the JNI signature. It must match the Java method
            // exactly, or the lookup fails.
            const string __id = "init.()V";
            // The finally block is empty because this call passes no managed objects that need to
            // be kept alive.
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("runtimeVersion", "()Ljava/lang/String;", "")]
        public static unsafe string? RuntimeVersion()
        {
            const string __id = "runtimeVersion.()Ljava/lang/String;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetString copies the returned Java string into a managed string, and
                // TransferLocalRef releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("runtimeVersion", "(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Ljava/lang/String;", "")]
        public static unsafe string? RuntimeVersion(global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? runtime)
        {
            const string __id = "runtimeVersion.(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Ljava/lang/String;";
            try
            {
                // One argument slot on the stack. A null runtime is passed as a zero handle, which
                // Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((runtime == null) ? IntPtr.Zero : ((global::Java.Lang.Object)runtime).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the runtime wrapper reachable until the call returns. This stops garbage
                // collection from releasing its Java reference while Java is still using the raw
                // handle taken from it.
                GC.KeepAlive(runtime);
            }
        }

        [global::Android.Runtime.Register("schemaVersion", "()Ljava/lang/String;", "")]
        public static unsafe string? SchemaVersion()
        {
            const string __id = "schemaVersion.()Ljava/lang/String;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("schemaVersion", "(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Ljava/lang/String;", "")]
        public static unsafe string? SchemaVersion(global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? runtime)
        {
            const string __id = "schemaVersion.(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Ljava/lang/String;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((runtime == null) ? IntPtr.Zero : ((global::Java.Lang.Object)runtime).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(runtime);
            }
        }

        /// <summary>
        /// The Obsolete attribute makes callers of this method get a compiler warning; the call
        /// itself works the same as the other no-argument string lookups.
        /// </summary>
        [global::System.Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("version", "()Ljava/lang/String;", "")]
        public static unsafe string? Version()
        {
            const string __id = "version.()Ljava/lang/String;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

    }
}
