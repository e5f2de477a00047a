/*
 * Exposes a Java executor-holder object to managed code. Its five executor or config properties
 * read and write Java instance fields on every access, so nothing is cached on the managed side.
 * Eight task-factory methods forward by name and JNI signature to the Java method of the same name
 * and wrap the returned Java Task. Each factory also has a static delegate getter and an `n_`
 * callback that route calls from Java back into a managed override. All field and method access
 * goes through the shared static `_members` table declared at the end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Task
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type itself.
    /// Managed subclasses are still reached from Java through the Register connector names on each
    /// method.
    /// </summary>
    [global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
    [global::Android.Runtime.Register ("com/clevertap/android/sdk/task/CTExecutors", DoNotGenerateAcw=true)]
    public class CTExecutors : global::Java.Lang.Object {
        /// <summary>
        /// Each of these eight static fields caches one JNI delegate. They start null and are
        /// filled the first time the matching handler getter runs, which keeps each delegate
        /// reachable for as long as native code may call it.
        /// </summary>
        static Delegate? cb_ioTask;
        static Delegate? cb_ioTaskNonUi;
        static Delegate? cb_ioTaskWithCallbackOnCurrentThread;
        static Delegate? cb_mainTask;
        static Delegate? cb_postAsyncSafelyTask;
        static Delegate? cb_postAsyncSafelyTask_Ljava_lang_String_;
        static Delegate? cb_taskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_;
        static Delegate? cb_taskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_;
        /// <summary>
        /// Bound to the Java field `config` and declared protected, so only subclasses see it.
        /// Reads and writes both go through JNI each time.
        /// </summary>
        [global::Android.Runtime.Register ("config")]
        protected global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig Config {
            get {
                // The field read returns a new local reference. TransferLocalRef hands it to the
                // wrapper returned by GetObject, so the caller must not delete it separately.
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig> (_members.InstanceFields.GetObjectValue ("config.Lcom/clevertap/android/sdk/CleverTapInstanceConfig;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter makes a temporary local reference for the value and stores it in the
                // Java field. The field keeps its own reference, so the temporary one is freed in
                // finally whether or not SetValue throws.
                var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("config.Lcom/clevertap/android/sdk/CleverTapInstanceConfig;", this, new JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// The name looks like a constant, but the Java field is reached through InstanceFields.
        /// Reading it on two different CTExecutors instances can therefore give different
        /// executors, and assigning it replaces the Java field for this instance only.
        /// </summary>
        [global::Android.Runtime.Register ("CURRENT_THREAD_EXECUTOR")]
        public global::Java.Util.Concurrent.IExecutor CurrentThreadExecutor {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (_members.InstanceFields.GetObjectValue ("CURRENT_THREAD_EXECUTOR.Ljava/util/concurrent/Executor;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("CURRENT_THREAD_EXECUTOR.Ljava/util/concurrent/Executor;", this, new JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// This has the same read/write pattern as CurrentThreadExecutor, but it is typed as the
        /// binding's MainThreadExecutor. Assigning null passes a null reference into the field
        /// descriptor used in the setter.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_CALLBACK_EXECUTOR")]
        public global::Com.Evvador.Android.Sdk.Task.MainThreadExecutor DefaultCallbackExecutor {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.MainThreadExecutor> (_members.InstanceFields.GetObjectValue ("DEFAULT_CALLBACK_EXECUTOR.Lcom/clevertap/android/sdk/task/MainThreadExecutor;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("DEFAULT_CALLBACK_EXECUTOR.Lcom/clevertap/android/sdk/task/MainThreadExecutor;", this, new JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// This is the IO executor field. Its getter and setter follow the same local-reference
        /// ownership rules as Config.
        /// </summary>
        [global::Android.Runtime.Register ("IO_EXECUTOR")]
        public global::Com.Evvador.Android.Sdk.Task.IOExecutor IoExecutor {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.IOExecutor> (_members.InstanceFields.GetObjectValue ("IO_EXECUTOR.Lcom/clevertap/android/sdk/task/IOExecutor;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("IO_EXECUTOR.Lcom/clevertap/android/sdk/task/IOExecutor;", this, new JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// MainExecutor and DefaultCallbackExecutor share the MainThreadExecutor type but are
        /// separate Java fields. Setting one leaves the other unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("MAIN_EXECUTOR")]
        public global::Com.Evvador.Android.Sdk.Task.MainThreadExecutor MainExecutor {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.MainThreadExecutor> (_members.InstanceFields.GetObjectValue ("MAIN_EXECUTOR.Lcom/clevertap/android/sdk/task/MainThreadExecutor;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("MAIN_EXECUTOR.Lcom/clevertap/android/sdk/task/MainThreadExecutor;", this, new JniObjectReference (__dest));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// This is a protected string field. Unlike the object properties, it converts between a
        /// managed string and a Java string on each access.
        /// </summary>
        [global::Android.Runtime.Register ("singleThreadExecutorTag")]
        protected string SingleThreadExecutorTag {
            get {
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, releases the local reference it was given. The `!` only
                // silences the nullable warning; a null Java field still yields whatever GetString
                // returns for a null handle.
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("singleThreadExecutorTag.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                // NewString creates a local Java string. It is stored into the field and then
                // deleted in finally, because the field holds its own reference after SetValue.
                IntPtr __dest = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("singleThreadExecutorTag.Ljava/lang/String;", this, new JniObjectReference (__dest));
                } finally {
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// This returns the class reference held by `_members`. It is the same handle
        /// ThresholdClass reports.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This hands the base Java.Lang.Object machinery the shared member table. That table is
        /// how it resolves this type's fields and methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This reports the Java class of this binding to the base class. Together with
        /// ThresholdType, it lets the runtime tell this exact type apart from managed subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed counterpart of ThresholdClass and is taken from the same `_members`
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is the only constructor shown. It wraps an existing Java object handle rather than
        /// creating a Java instance. The transfer argument decides whether the wrapper takes over
        /// the reference it is given.
        /// </summary>
        protected CTExecutors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The runtime finds this getter through the connector name in the Register attribute on
        /// IoTask when it binds a managed override. It creates the marshaling delegate on first use
        /// and then returns the cached one.
        /// </summary>
        static Delegate GetIoTaskHandler ()
        {
            if (cb_ioTask == null)
                cb_ioTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IoTask);
            return cb_ioTask;
        }

        /// <summary>
        /// This is the entry point Java calls for `ioTask` on a managed subclass. It looks up the
        /// managed wrapper for `native__this` without taking ownership, because the caller still
        /// owns that reference. It then calls the virtual IoTask and returns a new local reference
        /// for the result.
        /// </summary>
        static IntPtr n_IoTask (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IoTask ());
        }

        /// <summary>
        /// The JavaTypeParameters attribute records that the Java method is generic in TResult. The
        /// managed signature returns the non-generic Task wrapper, so callers get no compile-time
        /// result type.
        /// </summary>
        [global::Android.Runtime.Register ("ioTask", "()Lcom/clevertap/android/sdk/task/Task;", "GetIoTaskHandler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task IoTask ()
        {
            // The id joins the Java method name with its JNI signature: no parameters, returning
            // the Task class. `_members` uses that string to look up and cache the method ID.
            const string __id = "ioTask.()Lcom/clevertap/android/sdk/task/Task;";
            try {
                // No arguments are passed, so the argument pointer is null. The returned local
                // reference is handed to the Task wrapper via TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This follows the same lazy delegate caching as GetIoTaskHandler, but for the
        /// `ioTaskNonUi` override path.
        /// </summary>
        static Delegate GetIoTaskNonUiHandler ()
        {
            if (cb_ioTaskNonUi == null)
                cb_ioTaskNonUi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IoTaskNonUi);
            return cb_ioTaskNonUi;
        }

        /// <summary>
        /// This mirrors n_IoTask. It takes no ownership of the incoming reference and returns a
        /// fresh local handle for the managed result.
        /// </summary>
        static IntPtr n_IoTaskNonUi (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IoTaskNonUi ());
        }

        [global::Android.Runtime.Register ("ioTaskNonUi", "()Lcom/clevertap/android/sdk/task/Task;", "GetIoTaskNonUiHandler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task IoTaskNonUi ()
        {
            const string __id = "ioTaskNonUi.()Lcom/clevertap/android/sdk/task/Task;";
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate that Java uses to reach a managed override of
        /// `ioTaskWithCallbackOnCurrentThread`.
        /// </summary>
        static Delegate GetIoTaskWithCallbackOnCurrentThreadHandler ()
        {
            if (cb_ioTaskWithCallbackOnCurrentThread == null)
                cb_ioTaskWithCallbackOnCurrentThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IoTaskWithCallbackOnCurrentThread);
            return cb_ioTaskWithCallbackOnCurrentThread;
        }

        /// <summary>
        /// This resolves the managed instance from `native__this` without taking ownership. It then
        /// returns the Task from the managed virtual method as a new local reference.
        /// </summary>
        static IntPtr n_IoTaskWithCallbackOnCurrentThread (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IoTaskWithCallbackOnCurrentThread ());
        }

        [global::Android.Runtime.Register ("ioTaskWithCallbackOnCurrentThread", "()Lcom/clevertap/android/sdk/task/Task;", "GetIoTaskWithCallbackOnCurrentThreadHandler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task IoTaskWithCallbackOnCurrentThread ()
        {
            const string __id = "ioTaskWithCallbackOnCurrentThread.()Lcom/clevertap/android/sdk/task/Task;";
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This is the delegate cache for the `mainTask` override path. It is built once, then
        /// reused.
        /// </summary>
        static Delegate GetMainTaskHandler ()
        {
            if (cb_mainTask == null)
                cb_mainTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MainTask);
            return cb_mainTask;
        }

        /// <summary>
        /// This is the Java-to-managed bridge for MainTask. It follows the same ownership rules as
        /// the other zero-argument callbacks.
        /// </summary>
        static IntPtr n_MainTask (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MainTask ());
        }

        [global::Android.Runtime.Register ("mainTask", "()Lcom/clevertap/android/sdk/task/Task;", "GetMainTaskHandler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task MainTask ()
        {
            const string __id = "mainTask.()Lcom/clevertap/android/sdk/task/Task;";
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This getter serves the zero-argument `postAsyncSafelyTask` overload only. The string
        /// overload has its own cache field and getter, because the two JNI signatures need
        /// different marshaling delegate types (_JniMarshal_PP_L vs _JniMarshal_PPL_L).
        /// </summary>
        static Delegate GetPostAsyncSafelyTaskHandler ()
        {
            if (cb_postAsyncSafelyTask == null)
                cb_postAsyncSafelyTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PostAsyncSafelyTask);
            return cb_postAsyncSafelyTask;
        }

        static IntPtr n_PostAsyncSafelyTask (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PostAsyncSafelyTask ());
        }

        [global::Android.Runtime.Register ("postAsyncSafelyTask", "()Lcom/clevertap/android/sdk/task/Task;", "GetPostAsyncSafelyTaskHandler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task PostAsyncSafelyTask ()
        {
            const string __id = "postAsyncSafelyTask.()Lcom/clevertap/android/sdk/task/Task;";
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// The extra `L` in the delegate type stands for the one object argument, the feature tag
        /// string, placed before the object return.
        /// </summary>
        static Delegate GetPostAsyncSafelyTask_Ljava_lang_String_Handler ()
        {
            if (cb_postAsyncSafelyTask_Ljava_lang_String_ == null)
                cb_postAsyncSafelyTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostAsyncSafelyTask_Ljava_lang_String_);
            return cb_postAsyncSafelyTask_Ljava_lang_String_;
        }

        /// <summary>
        /// `native_featureTag` is owned by the Java caller. It is only read here and never deleted.
        /// </summary>
        static IntPtr n_PostAsyncSafelyTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_featureTag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a managed string with DoNotTransfer. The `!` asserts
            // non-null for the compiler only and does not check the value.
            var featureTag = JNIEnv.GetString (native_featureTag, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PostAsyncSafelyTask (featureTag));
        }

        [global::Android.Runtime.Register ("postAsyncSafelyTask", "(Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;", "GetPostAsyncSafelyTask_Ljava_lang_String_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task PostAsyncSafelyTask (string? featureTag)
        {
            const string __id = "postAsyncSafelyTask.(Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;";
            // The local string is created before the try block. The finally clause can then always
            // delete it, even when InvokeVirtualObjectMethod throws a Java exception.
            var native_featureTag = JNIEnv.NewString (featureTag);
            try {
                // The stack buffer holds exactly one argument value, matching the single String in
                // the signature. It lives only until this method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_featureTag);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the local reference here keeps repeated calls from exhausting the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_featureTag);
            }
        }

        /// <summary>
        /// This is the delegate cache for the two-argument `taskOnExecutor` override path, which
        /// takes an Executor and a String.
        /// </summary>
        static Delegate GetTaskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_Handler ()
        {
            if (cb_taskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_ == null)
                cb_taskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_TaskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_);
            return cb_taskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_;
        }

        /// <summary>
        /// Both arguments arrive as handles owned by Java. The executor is wrapped and the name is
        /// copied, each with DoNotTransfer, before the managed override runs.
        /// </summary>
        static IntPtr n_TaskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskExecutor, IntPtr native_taskName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject with the IExecutor interface type yields a managed view of whatever Java
            // object implements Executor. The `!` does not guard against a null handle.
            var taskExecutor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_taskExecutor, JniHandleOwnership.DoNotTransfer)!;
            var taskName = JNIEnv.GetString (native_taskName, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TaskOnExecutor (taskExecutor, taskName));
        }

        [global::Android.Runtime.Register ("taskOnExecutor", "(Ljava/util/concurrent/Executor;Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;", "GetTaskOnExecutor_Ljava_util_concurrent_Executor_Ljava_lang_String_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task TaskOnExecutor (global::Java.Util.Concurrent.IExecutor? taskExecutor, string? taskName)
        {
            const string __id = "taskOnExecutor.(Ljava/util/concurrent/Executor;Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;";
            var native_taskName = JNIEnv.NewString (taskName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null executor becomes IntPtr.Zero, so Java receives null for that argument.
                // Otherwise the interface is cast to Java.Lang.Object to reach its handle.
                __args [0] = new JniArgumentValue (taskExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskExecutor).Handle);
                __args [1] = new JniArgumentValue (native_taskName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_taskName);
                // Only the raw handle was stored in the argument buffer. KeepAlive holds the
                // managed wrapper until the Java call returns, so the wrapper cannot be finalized
                // and its reference released while Java is still using it.
                GC.KeepAlive (taskExecutor);
            }
        }

        /// <summary>
        /// This caches the delegate for the three-argument `taskOnExecutorWithName` override path.
        /// That path takes a task executor, a callback executor and a name.
        /// </summary>
        static Delegate GetTaskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_Handler ()
        {
            if (cb_taskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_ == null)
                cb_taskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_TaskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_);
            return cb_taskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_;
        }

        /// <summary>
        /// All three incoming handles remain owned by Java. Each is wrapped or copied with
        /// DoNotTransfer before the managed override is called.
        /// </summary>
        static IntPtr n_TaskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskExecutor, IntPtr native_callbackExecutor, IntPtr native_taskName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.CTExecutors> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var taskExecutor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_taskExecutor, JniHandleOwnership.DoNotTransfer)!;
            var callbackExecutor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_callbackExecutor, JniHandleOwnership.DoNotTransfer)!;
            var taskName = JNIEnv.GetString (native_taskName, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TaskOnExecutorWithName (taskExecutor, callbackExecutor, taskName));
        }

        [global::Android.Runtime.Register ("taskOnExecutorWithName", "(Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;", "GetTaskOnExecutorWithName_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Ljava_lang_String_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Task.Task TaskOnExecutorWithName (global::Java.Util.Concurrent.IExecutor? taskExecutor, global::Java.Util.Concurrent.IExecutor? callbackExecutor, string? taskName)
        {
            const string __id = "taskOnExecutorWithName.(Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;Ljava/lang/String;)Lcom/clevertap/android/sdk/task/Task;";
            var native_taskName = JNIEnv.NewString (taskName);
            try {
                // The buffer has three slots, one per parameter in the signature in the id above.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (taskExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) taskExecutor).Handle);
                // A null callback executor is also sent as IntPtr.Zero. What Java does with it
                // then depends on the Java method.
                __args [1] = new JniArgumentValue (callbackExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) callbackExecutor).Handle);
                __args [2] = new JniArgumentValue (native_taskName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Task.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_taskName);
                // Both executor wrappers are kept alive through the call for the same reason as in
                // TaskOnExecutor. Only the name string is a reference created here, so only it is
                // deleted.
                GC.KeepAlive (taskExecutor);
                GC.KeepAlive (callbackExecutor);
            }
        }

        /// <summary>
        /// This is the single member table every property and method in the file uses. It is keyed
        /// by the Java class name and this managed type. Being static readonly, it is built once
        /// per type and shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/task/CTExecutors", typeof (CTExecutors));
    }
}
