/*
 * Lets managed code call a Java object that implements the crypt repository interface through JNI,
 * and lets Java call back into a managed implementation of the same interface. The constructor
 * checks that the handle is an instance of the Java interface. It then keeps the object's runtime
 * class in a global reference, which every forwarding method uses to look up its method ID on
 * first use and cache it in a per-instance field. Each forwarding method packs its arguments into
 * JValue slots, calls the matching Java method on Handle and converts the result back. The static
 * n_ methods go the other way: they wrap the incoming Java this pointer as the managed interface
 * and call its member, and the Get...Handler methods build their delegates once and reuse them.
 */
using System;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Cryption
{
    [global::Android.Runtime.RegisterAttribute("com/evvador/android/sdk/cryption/ICryptRepository", DoNotGenerateAcw = true)]
    internal class ICryptRepositoryInvoker : Java.Lang.Object, ICryptRepository
    {
        /// <summary>
        /// Peer metadata keyed by the Java interface name and shared by all instances;
        /// java_class_ref and JniPeerMembers both read from it, so it describes the interface
        /// class, not the concrete class of any one wrapped object.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/cryption/ICryptRepository", typeof(ICryptRepositoryInvoker));

        /// <summary>
        /// Handle of the Java interface class itself; within this class only Validate reads it, for
        /// the instance-of check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the concrete runtime class captured in the constructor rather than the
            // interface class held in _members.
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class, needed because a local
        /// reference would not outlive the current JNI frame; it is zero after Dispose, and the
        /// method ID lookups below all resolve against it.
        /// </summary>
        IntPtr class_ref;

        public static ICryptRepository GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICryptRepository>(handle, transfer);
        }

        /// <summary>
        /// Runs in the base constructor's argument list, so a handle of the wrong Java type raises
        /// InvalidCastException before the base object ever receives it; the message names the
        /// actual Java class of the instance.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evvador.android.sdk.cryption.ICryptRepository'.");
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
        /// of freeing the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference that is valid only for the current native frame,
        /// so it is promoted to a global reference and the local one is deleted at once to keep the
        /// local reference table from growing.
        /// </summary>
        public ICryptRepositoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Static, so the delegate is created once per process; keeping it in a field also keeps it
        /// reachable while Java may still call through it.
        /// </summary>
        static Delegate cb_isSSInAppDataMigrated;
        static Delegate GetIsSSInAppDataMigratedHandler()
        {
            if (cb_isSSInAppDataMigrated == null)
                cb_isSSInAppDataMigrated = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsSSInAppDataMigrated));
            return cb_isSSInAppDataMigrated;
        }

        /// <summary>
        /// Entry point for calls coming from Java: DoNotTransfer wraps the caller's this pointer
        /// without taking ownership of it, then the managed implementation's property supplies the
        /// value.
        /// </summary>
        static bool n_IsSSInAppDataMigrated(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsSSInAppDataMigrated;
        }

        IntPtr id_isSSInAppDataMigrated;
        public bool IsSSInAppDataMigrated {
            get {
                // The ID is looked up by name and by the JNI descriptor ()Z, meaning no arguments
                // and a boolean result, then cached so later reads skip the lookup.
                if (id_isSSInAppDataMigrated == IntPtr.Zero)
                    id_isSSInAppDataMigrated = JNIEnv.GetMethodID(class_ref, "isSSInAppDataMigrated", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isSSInAppDataMigrated);
            }
        }

        static Delegate cb_localEncryptionKey;
        static Delegate GetLocalEncryptionKeyHandler()
        {
            if (cb_localEncryptionKey == null)
                cb_localEncryptionKey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_LocalEncryptionKey));
            return cb_localEncryptionKey;
        }

        /// <summary>
        /// The managed string is copied into a new Java string, and its local reference becomes the
        /// return value handed back to Java.
        /// </summary>
        static IntPtr n_LocalEncryptionKey(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.LocalEncryptionKey());
        }

        IntPtr id_localEncryptionKey;
        public string LocalEncryptionKey()
        {
            if (id_localEncryptionKey == IntPtr.Zero)
                id_localEncryptionKey = JNIEnv.GetMethodID(class_ref, "localEncryptionKey", "()Ljava/lang/String;");
            // TransferLocalRef hands the local reference returned by CallObjectMethod to
            // GetString, which releases it after reading the characters.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_localEncryptionKey), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_migrationFailureCount;
        static Delegate GetMigrationFailureCountHandler()
        {
            if (cb_migrationFailureCount == null)
                cb_migrationFailureCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_MigrationFailureCount));
            return cb_migrationFailureCount;
        }

        static int n_MigrationFailureCount(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.MigrationFailureCount();
        }

        IntPtr id_migrationFailureCount;
        public int MigrationFailureCount()
        {
            if (id_migrationFailureCount == IntPtr.Zero)
                id_migrationFailureCount = JNIEnv.GetMethodID(class_ref, "migrationFailureCount", "()I");
            return JNIEnv.CallIntMethod(Handle, id_migrationFailureCount);
        }

        static Delegate cb_storedEncryptionLevel;
        static Delegate GetStoredEncryptionLevelHandler()
        {
            if (cb_storedEncryptionLevel == null)
                cb_storedEncryptionLevel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_StoredEncryptionLevel));
            return cb_storedEncryptionLevel;
        }

        static int n_StoredEncryptionLevel(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.StoredEncryptionLevel();
        }

        IntPtr id_storedEncryptionLevel;
        public int StoredEncryptionLevel()
        {
            if (id_storedEncryptionLevel == IntPtr.Zero)
                id_storedEncryptionLevel = JNIEnv.GetMethodID(class_ref, "storedEncryptionLevel", "()I");
            // The int is returned exactly as Java reports it; this side applies no range check to
            // the level.
            return JNIEnv.CallIntMethod(Handle, id_storedEncryptionLevel);
        }

        static Delegate cb_updateEncryptionLevel_I;
        static Delegate GetUpdateEncryptionLevel_IHandler()
        {
            if (cb_updateEncryptionLevel_I == null)
                cb_updateEncryptionLevel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_UpdateEncryptionLevel_I));
            return cb_updateEncryptionLevel_I;
        }

        static void n_UpdateEncryptionLevel_I(IntPtr jnienv, IntPtr native__this, int configEncryptionLevel)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.UpdateEncryptionLevel(configEncryptionLevel);
        }

        IntPtr id_updateEncryptionLevel_I;
        /// <summary>
        /// The descriptor (I)V takes one int and returns nothing; the argument sits in a one-slot
        /// JValue array allocated on the stack, which lasts only for this call.
        /// </summary>
        public unsafe void UpdateEncryptionLevel(int configEncryptionLevel)
        {
            if (id_updateEncryptionLevel_I == IntPtr.Zero)
                id_updateEncryptionLevel_I = JNIEnv.GetMethodID(class_ref, "updateEncryptionLevel", "(I)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(configEncryptionLevel);
            JNIEnv.CallVoidMethod(Handle, id_updateEncryptionLevel_I, args);
        }

        static Delegate cb_updateIsSSInAppDataMigrated_Z;
        static Delegate GetUpdateIsSSInAppDataMigrated_ZHandler()
        {
            if (cb_updateIsSSInAppDataMigrated_Z == null)
                cb_updateIsSSInAppDataMigrated_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_UpdateIsSSInAppDataMigrated_Z));
            return cb_updateIsSSInAppDataMigrated_Z;
        }

        static void n_UpdateIsSSInAppDataMigrated_Z(IntPtr jnienv, IntPtr native__this, bool migrated)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.UpdateIsSSInAppDataMigrated(migrated);
        }

        IntPtr id_updateIsSSInAppDataMigrated_Z;
        /// <summary>
        /// The bool is carried in a JValue as a JNI boolean, matching the (Z)V descriptor.
        /// </summary>
        public unsafe void UpdateIsSSInAppDataMigrated(bool migrated)
        {
            if (id_updateIsSSInAppDataMigrated_Z == IntPtr.Zero)
                id_updateIsSSInAppDataMigrated_Z = JNIEnv.GetMethodID(class_ref, "updateIsSSInAppDataMigrated", "(Z)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(migrated);
            JNIEnv.CallVoidMethod(Handle, id_updateIsSSInAppDataMigrated_Z, args);
        }

        static Delegate cb_updateLocalEncryptionKey_Ljava_lang_String_;
        static Delegate GetUpdateLocalEncryptionKey_Ljava_lang_String_Handler()
        {
            if (cb_updateLocalEncryptionKey_Ljava_lang_String_ == null)
                cb_updateLocalEncryptionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateLocalEncryptionKey_Ljava_lang_String_));
            return cb_updateLocalEncryptionKey_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is read with DoNotTransfer because the local reference belongs to the
        /// calling Java frame, not to this method.
        /// </summary>
        static void n_UpdateLocalEncryptionKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            self.UpdateLocalEncryptionKey(key);
        }

        IntPtr id_updateLocalEncryptionKey_Ljava_lang_String_;
        public unsafe void UpdateLocalEncryptionKey(string key)
        {
            if (id_updateLocalEncryptionKey_Ljava_lang_String_ == IntPtr.Zero)
                id_updateLocalEncryptionKey_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateLocalEncryptionKey", "(Ljava/lang/String;)V");
            // NewString creates a local reference that this method owns, so it is deleted once
            // CallVoidMethod returns.
            IntPtr native_key = JNIEnv.NewString(key);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(native_key);
            JNIEnv.CallVoidMethod(Handle, id_updateLocalEncryptionKey_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(native_key);
        }

        static Delegate cb_updateMigrationFailureCount_Z;
        static Delegate GetUpdateMigrationFailureCount_ZHandler()
        {
            if (cb_updateMigrationFailureCount_Z == null)
                cb_updateMigrationFailureCount_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_UpdateMigrationFailureCount_Z));
            return cb_updateMigrationFailureCount_Z;
        }

        /// <summary>
        /// The Java side passes a success flag, not a count, matching the Z in the descriptor.
        /// </summary>
        static void n_UpdateMigrationFailureCount_Z(IntPtr jnienv, IntPtr native__this, bool migrationSuccessful)
        {
            var self = Java.Lang.Object.GetObject<ICryptRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.UpdateMigrationFailureCount(migrationSuccessful);
        }

        IntPtr id_updateMigrationFailureCount_Z;
        /// <summary>
        /// Only the success flag crosses to Java; this side keeps no count of its own and returns
        /// nothing, so the current total has to be read back through MigrationFailureCount.
        /// </summary>
        public unsafe void UpdateMigrationFailureCount(bool migrationSuccessful)
        {
            if (id_updateMigrationFailureCount_Z == IntPtr.Zero)
                id_updateMigrationFailureCount_Z = JNIEnv.GetMethodID(class_ref, "updateMigrationFailureCount", "(Z)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(migrationSuccessful);
            JNIEnv.CallVoidMethod(Handle, id_updateMigrationFailureCount_Z, args);
        }
    }
}
