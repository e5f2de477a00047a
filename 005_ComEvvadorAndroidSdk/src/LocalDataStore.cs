/*
 * Lets .NET code call the Java class com/evvador/android/sdk/LocalDataStore through JNI, and lets
 * Java call back into managed overrides of its methods. Each wrapped method is a public virtual C#
 * method that packs its arguments into a stack array of JniArgumentValue. It then invokes the Java
 * method through the shared _members table, using an encoded name-and-signature string, and turns
 * the returned reference into a managed value. In the other direction, each method's Register
 * attribute names a static Get...Handler method that builds a delegate around an n_ method on
 * first use and caches it. That n_ method finds the managed peer with GetSelf, converts JNI
 * handles to managed types and calls the virtual method, so a managed subclass override runs when
 * Java calls in. String arguments become local Java strings that are deleted in finally blocks,
 * and the five string-to-boolean wrappers share InvokeStringToBoolean.
 */
using Android.Content;
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Evvador.Android.Sdk.Usereventlogs;
using Org.Json;
using Java.Lang;
using Java.Interop;

namespace Com.Evvador.Android.Sdk
{
    /// <summary>
    /// The Register attribute binds this type to the Java class of the same path, and
    /// DoNotGenerateAcw = true means no separate Java callable wrapper is produced for it, because
    /// the Java class already exists. Because the Obsolete attribute sets DiagnosticId, any use of
    /// the type raises a warning under the ID XAOBS001.
    /// </summary>
    [Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register("com/evvador/android/sdk/LocalDataStore", DoNotGenerateAcw = true)]
    public class LocalDataStore : Java.Lang.Object
    {
        /// <summary>
        /// One table per class, shared by every instance, keyed by the Java class name and the
        /// managed type. It resolves and caches the Java method IDs that the encoded strings below
        /// name, such as "changeUser.()V", which is the method name followed by its JNI signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/LocalDataStore", typeof(LocalDataStore));

        /// <summary>
        /// Each cb_ field caches the delegate that one Get...Handler method hands to the runtime
        /// for a Java-to-managed call. It stays null until that handler is first requested, and
        /// from then on the same delegate is returned.
        /// </summary>
        private static Delegate cb_changeUser;
        private static Delegate cb_cleanUpExtraEvents_II;
        private static Delegate cb_getProfileProperty_Ljava_lang_String_;
        private static Delegate cb_insertUserEventLog_Ljava_lang_String_;
        private static Delegate cb_isUserEventLogExists_Ljava_lang_String_;
        private static Delegate cb_isUserEventLogFirstTime_Ljava_lang_String_;
        private static Delegate cb_persistEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
        private static Delegate cb_persistUserEventLog_Ljava_lang_String_;
        private static Delegate cb_persistUserEventLogsInBulk_Ljava_util_Set_;
        private static Delegate cb_readEventLogsForAllUsers;
        private static Delegate cb_readUserEventLog_Ljava_lang_String_;
        private static Delegate cb_readUserEventLogCount_Ljava_lang_String_;
        private static Delegate cb_readUserEventLogs;
        private static Delegate cb_setDataSyncFlag_Lorg_json_JSONObject_;
        private static Delegate cb_updateProfileFields_Ljava_util_Map_;
        private static Delegate cb_updateUserEventLog_Ljava_lang_String_;

        /// <summary>
        /// The JNI handle of the Java class, read from the shared member table, which is the same
        /// value that ThresholdClass returns.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static table lets the Java.Lang.Object base class and the Invoke* calls
        /// below resolve methods against this Java class rather than the base class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle that this binding was declared for, taken from the same
        /// table as class_ref.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type that the member table was created with, which is LocalDataStore
        /// itself and not a subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object reference, and transfer says whether the wrapper takes
        /// ownership of that reference or leaves it with the caller. It is protected, so outside
        /// code gets instances from the runtime when a Java object crosses into managed code, or
        /// through a subclass.
        /// </summary>
        protected LocalDataStore(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps the raw this handle of an incoming Java call back to its managed peer.
        /// DoNotTransfer is used because the handle belongs to the JNI call frame, and taking
        /// ownership of it would release a reference that Java still owns.
        /// </summary>
        private static LocalDataStore GetSelf(nint jnienv, nint native__this)
        {
            return Java.Lang.Object.GetObject<LocalDataStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // changeUser

        private static Delegate GetChangeUserHandler()
        {
            // The delegate is made once and reused. JNINativeWrapper.CreateDelegate wraps
            // n_ChangeUser so that it can serve as the native implementation that Java invokes.
            if (cb_changeUser == null)
                cb_changeUser = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ChangeUser));
            return cb_changeUser;
        }

        private static void n_ChangeUser(nint jnienv, nint native__this)
        {
            // Calling the virtual method, not the Java one, means a managed subclass override
            // handles the call coming from Java.
            GetSelf(jnienv, native__this).ChangeUser();
        }

        [Register("changeUser", "()V", "GetChangeUserHandler")]
        public virtual unsafe void ChangeUser()
        {
            // No argument array is passed because the signature ()V takes no parameters and
            // returns nothing.
            _members.InstanceMethods.InvokeVirtualVoidMethod("changeUser.()V", this, null);
        }

        // cleanUpExtraEvents

        private static Delegate GetCleanUpExtraEvents_IIHandler()
        {
            // Same caching pattern, here for a Java method that takes two ints and returns a
            // boolean.
            if (cb_cleanUpExtraEvents_II == null)
                cb_cleanUpExtraEvents_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_Z(n_CleanUpExtraEvents_II));
            return cb_cleanUpExtraEvents_II;
        }

        /// <summary>
        /// The two ints arrive as plain values and need no conversion or reference cleanup, and the
        /// bool result goes straight back to Java as its boolean.
        /// </summary>
        private static bool n_CleanUpExtraEvents_II(nint jnienv, nint native__this, int threshold, int numberOfRowsToCleanup)
        {
            return GetSelf(jnienv, native__this).CleanUpExtraEvents(threshold, numberOfRowsToCleanup);
        }

        [Register("cleanUpExtraEvents", "(II)Z", "GetCleanUpExtraEvents_IIHandler")]
        public virtual unsafe bool CleanUpExtraEvents(int threshold, int numberOfRowsToCleanup)
        {
            // Two slots are allocated on the stack, and their order must follow the (II)
            // signature: threshold first, numberOfRowsToCleanup second.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(threshold);
            args[1] = new JniArgumentValue(numberOfRowsToCleanup);
            // Z in the signature is a Java boolean, so the boolean invoke variant is used and its
            // result is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("cleanUpExtraEvents.(II)Z", this, args);
        }

        // getProfileProperty

        private static Delegate GetGetProfileProperty_Ljava_lang_String_Handler()
        {
            if (cb_getProfileProperty_Ljava_lang_String_ == null)
                cb_getProfileProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetProfileProperty_Ljava_lang_String_));
            return cb_getProfileProperty_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the key as a string handle, which is copied into a .NET string without
        /// taking ownership. The managed result is then turned into a new local reference, which
        /// becomes the Java method's return value.
        /// </summary>
        private static nint n_GetProfileProperty_Ljava_lang_String_(nint jnienv, nint native__this, nint native_key)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.GetProfileProperty(key));
        }

        [Register("getProfileProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetProfileProperty_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Object GetProfileProperty(string key)
        {
            // NewString creates a local Java reference that this method owns, so the finally block
            // deletes it even when the Java call throws.
            nint nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getProfileProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so no DeleteLocalRef is needed for the result. The value comes back
                // typed only as Java.Lang.Object, and callers must convert it themselves.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        // insertUserEventLog

        private static Delegate GetInsertUserEventLog_Ljava_lang_String_Handler()
        {
            if (cb_insertUserEventLog_Ljava_lang_String_ == null)
                cb_insertUserEventLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_InsertUserEventLog_Ljava_lang_String_));
            return cb_insertUserEventLog_Ljava_lang_String_;
        }

        /// <summary>
        /// Unpacks the event name as a borrowed string handle and forwards it to the virtual
        /// method, so the bool a subclass returns becomes Java's boolean.
        /// </summary>
        private static bool n_InsertUserEventLog_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.InsertUserEventLog(eventName);
        }

        [Register("insertUserEventLog", "(Ljava/lang/String;)Z", "GetInsertUserEventLog_Ljava_lang_String_Handler")]
        public virtual unsafe bool InsertUserEventLog(string eventName)
        {
            // The shared helper creates the Java string, calls insertUserEventLog and deletes the
            // string afterwards.
            return InvokeStringToBoolean("insertUserEventLog.(Ljava/lang/String;)Z", eventName);
        }

        // isUserEventLogExists

        private static Delegate GetIsUserEventLogExists_Ljava_lang_String_Handler()
        {
            if (cb_isUserEventLogExists_Ljava_lang_String_ == null)
                cb_isUserEventLogExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsUserEventLogExists_Ljava_lang_String_));
            return cb_isUserEventLogExists_Ljava_lang_String_;
        }

        /// <summary>
        /// Same incoming-call pattern as n_InsertUserEventLog, aimed at IsUserEventLogExists.
        /// </summary>
        private static bool n_IsUserEventLogExists_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.IsUserEventLogExists(eventName);
        }

        [Register("isUserEventLogExists", "(Ljava/lang/String;)Z", "GetIsUserEventLogExists_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsUserEventLogExists(string eventName)
        {
            // Shares InvokeStringToBoolean, so string creation and cleanup work exactly as they do
            // for the insert call.
            return InvokeStringToBoolean("isUserEventLogExists.(Ljava/lang/String;)Z", eventName);
        }

        // isUserEventLogFirstTime

        private static Delegate GetIsUserEventLogFirstTime_Ljava_lang_String_Handler()
        {
            if (cb_isUserEventLogFirstTime_Ljava_lang_String_ == null)
                cb_isUserEventLogFirstTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsUserEventLogFirstTime_Ljava_lang_String_));
            return cb_isUserEventLogFirstTime_Ljava_lang_String_;
        }

        /// <summary>
        /// Same incoming-call pattern, aimed at IsUserEventLogFirstTime.
        /// </summary>
        private static bool n_IsUserEventLogFirstTime_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.IsUserEventLogFirstTime(eventName);
        }

        [Register("isUserEventLogFirstTime", "(Ljava/lang/String;)Z", "GetIsUserEventLogFirstTime_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsUserEventLogFirstTime(string eventName)
        {
            // One string in, one boolean out, through the shared helper.
            return InvokeStringToBoolean("isUserEventLogFirstTime.(Ljava/lang/String;)Z", eventName);
        }

        // persistEvent

        [Obsolete]
        private static Delegate GetPersistEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler()
        {
            // Marked Obsolete to match the deprecated PersistEvent, so that referring to it raises
            // no extra warnings inside this class.
            if (cb_persistEvent_Landroid_content_Context_Lorg_json_JSONObject_I == null)
                cb_persistEvent_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_PersistEvent_Landroid_content_Context_Lorg_json_JSONObject_I));
            return cb_persistEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
        }

        /// <summary>
        /// Both object handles are wrapped without taking ownership because Java still holds them,
        /// and the int type is passed through unchanged.
        /// </summary>
        [Obsolete]
        private static void n_PersistEvent_Landroid_content_Context_Lorg_json_JSONObject_I(nint jnienv, nint native__this, nint native_context, nint native_e, int type)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            JSONObject json = Java.Lang.Object.GetObject<JSONObject>(native_e, JniHandleOwnership.DoNotTransfer);
            self.PersistEvent(context, json, type);
        }

        [Obsolete("deprecated")]
        [Register("persistEvent", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetPersistEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
        public virtual unsafe void PersistEvent(Context context, JSONObject e, int type)
        {
            // The try wraps the whole call so that the KeepAlive calls in the finally block run
            // after Java returns, even if it throws.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null Context or JSONObject is passed as a zero handle, which Java receives as
                // null. The order context, JSON, int must match the
                // (Landroid/content/Context;Lorg/json/JSONObject;I)V signature.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                args[2] = new JniArgumentValue(type);
                _members.InstanceMethods.InvokeVirtualVoidMethod("persistEvent.(Landroid/content/Context;Lorg/json/JSONObject;I)V", this, args);
            }
            finally
            {
                // Only raw handles went into the argument array, so these calls keep the managed
                // wrappers reachable until the Java call ends. Otherwise the garbage collector
                // could finalize them and release the handles while Java is still using them.
                GC.KeepAlive(context);
                GC.KeepAlive(e);
            }
        }

        // persistUserEventLog

        private static Delegate GetPersistUserEventLog_Ljava_lang_String_Handler()
        {
            if (cb_persistUserEventLog_Ljava_lang_String_ == null)
                cb_persistUserEventLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_PersistUserEventLog_Ljava_lang_String_));
            return cb_persistUserEventLog_Ljava_lang_String_;
        }

        /// <summary>
        /// Same incoming-call pattern, aimed at PersistUserEventLog.
        /// </summary>
        private static bool n_PersistUserEventLog_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.PersistUserEventLog(eventName);
        }

        [Register("persistUserEventLog", "(Ljava/lang/String;)Z", "GetPersistUserEventLog_Ljava_lang_String_Handler")]
        public virtual unsafe bool PersistUserEventLog(string eventName)
        {
            // Uses the shared string-to-boolean helper, like the other single-name event-log
            // calls.
            return InvokeStringToBoolean("persistUserEventLog.(Ljava/lang/String;)Z", eventName);
        }

        // persistUserEventLogsInBulk

        private static Delegate GetPersistUserEventLogsInBulk_Ljava_util_Set_Handler()
        {
            if (cb_persistUserEventLogsInBulk_Ljava_util_Set_ == null)
                cb_persistUserEventLogsInBulk_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_PersistUserEventLogsInBulk_Ljava_util_Set_));
            return cb_persistUserEventLogsInBulk_Ljava_util_Set_;
        }

        /// <summary>
        /// The incoming java.util.Set handle is wrapped as an ICollection&lt;string&gt; without
        /// taking ownership, so Java keeps control of the underlying set.
        /// </summary>
        private static bool n_PersistUserEventLogsInBulk_Ljava_util_Set_(nint jnienv, nint native__this, nint native_eventNames)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            ICollection<string> eventNames = JavaSet<string>.FromJniHandle(native_eventNames, JniHandleOwnership.DoNotTransfer);
            return self.PersistUserEventLogsInBulk(eventNames);
        }

        [Register("persistUserEventLogsInBulk", "(Ljava/util/Set;)Z", "GetPersistUserEventLogsInBulk_Ljava_util_Set_Handler")]
        public virtual unsafe bool PersistUserEventLogsInBulk(ICollection<string> eventNames)
        {
            // Converts the managed collection into a local Java Set reference that this method
            // owns. That is why DeleteLocalRef on it appears in the finally block.
            nint nativeEventNames = JavaSet<string>.ToLocalJniHandle(eventNames);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeEventNames);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("persistUserEventLogsInBulk.(Ljava/util/Set;)Z", this, args);
            }
            finally
            {
                // The local Set reference is deleted first, and then eventNames is kept alive
                // until this point so that its managed state outlives the Java call.
                JNIEnv.DeleteLocalRef(nativeEventNames);
                GC.KeepAlive(eventNames);
            }
        }

        // readEventLogsForAllUsers

        private static Delegate GetReadEventLogsForAllUsersHandler()
        {
            if (cb_readEventLogsForAllUsers == null)
                cb_readEventLogsForAllUsers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ReadEventLogsForAllUsers));
            return cb_readEventLogsForAllUsers;
        }

        /// <summary>
        /// Converts the managed list returned by the override into a local Java List reference,
        /// which becomes the return value Java sees.
        /// </summary>
        private static nint n_ReadEventLogsForAllUsers(nint jnienv, nint native__this)
        {
            return JavaList<UserEventLog>.ToLocalJniHandle(GetSelf(jnienv, native__this).ReadEventLogsForAllUsers());
        }

        [Register("readEventLogsForAllUsers", "()Ljava/util/List;", "GetReadEventLogsForAllUsersHandler")]
        public virtual unsafe IList<UserEventLog> ReadEventLogsForAllUsers()
        {
            // No arguments are sent. The returned List reference is taken over with
            // TransferLocalRef and exposed as an IList<UserEventLog> backed by the Java list.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("readEventLogsForAllUsers.()Ljava/util/List;", this, null);
            return JavaList<UserEventLog>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // readUserEventLog

        private static Delegate GetReadUserEventLog_Ljava_lang_String_Handler()
        {
            if (cb_readUserEventLog_Ljava_lang_String_ == null)
                cb_readUserEventLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ReadUserEventLog_Ljava_lang_String_));
            return cb_readUserEventLog_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrows the event name handle as a string and returns the override's UserEventLog to
        /// Java as a new local reference.
        /// </summary>
        private static nint n_ReadUserEventLog_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ReadUserEventLog(eventName));
        }

        [Register("readUserEventLog", "(Ljava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;", "GetReadUserEventLog_Ljava_lang_String_Handler")]
        public virtual unsafe UserEventLog ReadUserEventLog(string eventName)
        {
            // The Java string is owned here and deleted in the finally block, while the returned
            // object reference is handed off to the wrapper instead.
            nint nativeEventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeEventName);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("readUserEventLog.(Ljava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;", this, args);
                // The result is typed as UserEventLog, and TransferLocalRef makes the wrapper
                // responsible for releasing the returned reference.
                return Java.Lang.Object.GetObject<UserEventLog>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventName);
            }
        }

        // readUserEventLogCount

        private static Delegate GetReadUserEventLogCount_Ljava_lang_String_Handler()
        {
            if (cb_readUserEventLogCount_Ljava_lang_String_ == null)
                cb_readUserEventLogCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ReadUserEventLogCount_Ljava_lang_String_));
            return cb_readUserEventLogCount_Ljava_lang_String_;
        }

        /// <summary>
        /// The int count from the override goes back to Java directly, with no handle to convert.
        /// </summary>
        private static int n_ReadUserEventLogCount_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.ReadUserEventLogCount(eventName);
        }

        [Register("readUserEventLogCount", "(Ljava/lang/String;)I", "GetReadUserEventLogCount_Ljava_lang_String_Handler")]
        public virtual unsafe int ReadUserEventLogCount(string eventName)
        {
            // Same string ownership as ReadUserEventLog: create a local string, call the method,
            // delete the string in finally.
            nint nativeEventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeEventName);
                return _members.InstanceMethods.InvokeVirtualInt32Method("readUserEventLogCount.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventName);
            }
        }

        // readUserEventLogs

        private static Delegate GetReadUserEventLogsHandler()
        {
            if (cb_readUserEventLogs == null)
                cb_readUserEventLogs = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ReadUserEventLogs));
            return cb_readUserEventLogs;
        }

        /// <summary>
        /// Like n_ReadEventLogsForAllUsers, but it forwards to ReadUserEventLogs.
        /// </summary>
        private static nint n_ReadUserEventLogs(nint jnienv, nint native__this)
        {
            return JavaList<UserEventLog>.ToLocalJniHandle(GetSelf(jnienv, native__this).ReadUserEventLogs());
        }

        [Register("readUserEventLogs", "()Ljava/util/List;", "GetReadUserEventLogsHandler")]
        public virtual unsafe IList<UserEventLog> ReadUserEventLogs()
        {
            // A second no-argument list read, whose List result is wrapped the same way as in
            // ReadEventLogsForAllUsers.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("readUserEventLogs.()Ljava/util/List;", this, null);
            return JavaList<UserEventLog>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // setDataSyncFlag

        private static Delegate GetSetDataSyncFlag_Lorg_json_JSONObject_Handler()
        {
            if (cb_setDataSyncFlag_Lorg_json_JSONObject_ == null)
                cb_setDataSyncFlag_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDataSyncFlag_Lorg_json_JSONObject_));
            return cb_setDataSyncFlag_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// The JSON handle is wrapped without taking ownership because Java holds it for the length
        /// of the call.
        /// </summary>
        private static void n_SetDataSyncFlag_Lorg_json_JSONObject_(nint jnienv, nint native__this, nint native_e)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            JSONObject json = Java.Lang.Object.GetObject<JSONObject>(native_e, JniHandleOwnership.DoNotTransfer);
            self.SetDataSyncFlag(json);
        }

        [Register("setDataSyncFlag", "(Lorg/json/JSONObject;)V", "GetSetDataSyncFlag_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void SetDataSyncFlag(JSONObject e)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null JSONObject becomes a zero handle, so Java receives null. KeepAlive below
                // keeps the wrapper, and so its handle, valid until the call returns.
                args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDataSyncFlag.(Lorg/json/JSONObject;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(e);
            }
        }

        // updateProfileFields

        private static Delegate GetUpdateProfileFields_Ljava_util_Map_Handler()
        {
            if (cb_updateProfileFields_Ljava_util_Map_ == null)
                cb_updateProfileFields_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateProfileFields_Ljava_util_Map_));
            return cb_updateProfileFields_Ljava_util_Map_;
        }

        /// <summary>
        /// The incoming java.util.Map is exposed as IDictionary&lt;string, Java.Lang.Object&gt;, so
        /// values stay Java objects and an override must convert them itself.
        /// </summary>
        private static void n_UpdateProfileFields_Ljava_util_Map_(nint jnienv, nint native__this, nint native_fields)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            IDictionary<string, Java.Lang.Object> fields = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_fields, JniHandleOwnership.DoNotTransfer);
            self.UpdateProfileFields(fields);
        }

        [Register("updateProfileFields", "(Ljava/util/Map;)V", "GetUpdateProfileFields_Ljava_util_Map_Handler")]
        public virtual unsafe void UpdateProfileFields(IDictionary<string, Java.Lang.Object> fields)
        {
            // Converts the managed dictionary into a local Java Map reference owned by this
            // method, which the finally block deletes once updateProfileFields returns.
            nint nativeFields = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(fields);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeFields);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateProfileFields.(Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Deleting the local Map reference frees it right away, and KeepAlive then keeps
                // the managed dictionary reachable for the whole call.
                JNIEnv.DeleteLocalRef(nativeFields);
                GC.KeepAlive(fields);
            }
        }

        // updateUserEventLog

        private static Delegate GetUpdateUserEventLog_Ljava_lang_String_Handler()
        {
            if (cb_updateUserEventLog_Ljava_lang_String_ == null)
                cb_updateUserEventLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_UpdateUserEventLog_Ljava_lang_String_));
            return cb_updateUserEventLog_Ljava_lang_String_;
        }

        /// <summary>
        /// Same incoming-call pattern, aimed at UpdateUserEventLog.
        /// </summary>
        private static bool n_UpdateUserEventLog_Ljava_lang_String_(nint jnienv, nint native__this, nint native_eventName)
        {
            LocalDataStore self = GetSelf(jnienv, native__this);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return self.UpdateUserEventLog(eventName);
        }

        [Register("updateUserEventLog", "(Ljava/lang/String;)Z", "GetUpdateUserEventLog_Ljava_lang_String_Handler")]
        public virtual unsafe bool UpdateUserEventLog(string eventName)
        {
            // The last of the five wrappers that share InvokeStringToBoolean.
            return InvokeStringToBoolean("updateUserEventLog.(Ljava/lang/String;)Z", eventName);
        }

        /// <summary>
        /// Calls a Java instance method that takes one String and returns a boolean. encodedMember
        /// must have the form "name.(Ljava/lang/String;)Z", or the member table resolves a
        /// different signature than the single string argument built here.
        /// </summary>
        private unsafe bool InvokeStringToBoolean(string encodedMember, string value)
        {
            // The string passed in is copied into a new local Java string reference, which only
            // this method owns.
            nint nativeValue = JNIEnv.NewString(value);
            try
            {
                // One slot holds the string handle, matching the single parameter in the
                // signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(encodedMember, this, args);
            }
            finally
            {
                // Local references pile up in the current JNI frame until it returns, so each one
                // is deleted here, after the call, whether the call succeeded or threw.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }
}
