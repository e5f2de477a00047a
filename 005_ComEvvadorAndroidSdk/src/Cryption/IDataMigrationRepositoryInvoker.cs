/*
 * Lets managed code call a Java object that implements the data migration repository interface
 * through JNI, and routes calls from Java into a managed implementation of it. Construction
 * validates the handle against the Java interface and keeps a global reference to the object's
 * runtime class; each forwarding method resolves its method ID against that class on first use and
 * caches it. Before a call, strings become Java strings, the key list becomes a Java list, and
 * JSONObject or function arguments pass their existing handles; only references created here are
 * deleted afterwards. Results come back as a Java string, a JSONObject peer, a long or a map from
 * string to JSONObject. The static n_ methods reverse the path, wrapping incoming handles without
 * taking ownership and calling the managed member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Cryption
{

    [global::Android.Runtime.RegisterAttribute("com/evvador/android/sdk/cryption/IDataMigrationRepository", DoNotGenerateAcw = true)]
    internal class IDataMigrationRepositoryInvoker : Java.Lang.Object, IDataMigrationRepository
    {
        /// <summary>
        /// Metadata for the Java interface type, shared by every instance; it supplies both the
        /// interface class handle used by Validate and the managed peer type.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/cryption/IDataMigrationRepository", typeof(IDataMigrationRepositoryInvoker));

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
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class; every method ID lookup below
        /// resolves against it, and Dispose deletes it and resets it to zero.
        /// </summary>
        IntPtr class_ref;

        public static IDataMigrationRepository GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDataMigrationRepository>(handle, transfer);
        }

        /// <summary>
        /// Evaluated before the base constructor runs, so a handle whose Java class does not
        /// implement the interface throws InvalidCastException and is never adopted.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evvador.android.sdk.cryption.IDataMigrationRepository'.");
            return handle;
        }

        /// <summary>
        /// Resetting the field after the delete keeps repeated Dispose calls from releasing the
        /// same global reference twice; base.Dispose then runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class reference from GetObjectClass is local to the current frame, so it is made
        /// global for later calls and the local copy is freed immediately.
        /// </summary>
        public IDataMigrationRepositoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        static Delegate cb_cachedGuidJsonObject;
        static Delegate GetCachedGuidJsonObjectHandler()
        {
            if (cb_cachedGuidJsonObject == null)
                cb_cachedGuidJsonObject = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CachedGuidJsonObject));
            return cb_cachedGuidJsonObject;
        }

        static IntPtr n_CachedGuidJsonObject(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed JSONObject result into a local reference that
            // Java receives as the return value.
            return JNIEnv.ToLocalJniHandle(self.CachedGuidJsonObject());
        }

        IntPtr id_cachedGuidJsonObject;
        public Org.Json.JSONObject CachedGuidJsonObject()
        {
            if (id_cachedGuidJsonObject == IntPtr.Zero)
                id_cachedGuidJsonObject = JNIEnv.GetMethodID(class_ref, "cachedGuidJsonObject", "()Lorg/json/JSONObject;");
            // The returned local reference is passed with TransferLocalRef, so the JSONObject peer
            // produced by GetObject takes over responsibility for releasing it.
            return Java.Lang.Object.GetObject<Org.Json.JSONObject>(JNIEnv.CallObjectMethod(Handle, id_cachedGuidJsonObject), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_cachedGuidString;
        static Delegate GetCachedGuidStringHandler()
        {
            if (cb_cachedGuidString == null)
                cb_cachedGuidString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CachedGuidString));
            return cb_cachedGuidString;
        }

        static IntPtr n_CachedGuidString(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.CachedGuidString());
        }

        IntPtr id_cachedGuidString;
        public string CachedGuidString()
        {
            if (id_cachedGuidString == IntPtr.Zero)
                id_cachedGuidString = JNIEnv.GetMethodID(class_ref, "cachedGuidString", "()Ljava/lang/String;");
            // The descriptor ()Ljava/lang/String; returns a string; TransferLocalRef lets
            // GetString free the Java reference after copying its text.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_cachedGuidString), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Like the other handlers, the delegate is built on first request and held in a static
        /// field, so the same instance is returned on every later request.
        /// </summary>
        static Delegate cb_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_;
        static Delegate GetInAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_ == null)
                cb_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_InAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_));
            return cb_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_;
        }

        static void n_InAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_(IntPtr jnienv, IntPtr native__this, IntPtr native_keysToMigrate, IntPtr native_migrate)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both arguments are wrapped with DoNotTransfer because their local references belong
            // to the Java caller; the list is exposed as a string list and the callback as a
            // Kotlin one-argument function.
            var keysToMigrate = JavaList<string>.FromJniHandle(native_keysToMigrate, JniHandleOwnership.DoNotTransfer);
            var migrate = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1>(native_migrate, JniHandleOwnership.DoNotTransfer);
            self.InAppDataFiles(keysToMigrate, migrate);
        }

        IntPtr id_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_;
        /// <summary>
        /// The descriptor takes a java.util.List and a Kotlin Function1 and returns nothing. The
        /// callback is cast to Java.Lang.Object to reach its handle, so an implementation that is
        /// not a Java.Lang.Object throws InvalidCastException, while a null callback is sent as a
        /// zero handle, which JNI reads as Java null.
        /// </summary>
        public unsafe void InAppDataFiles(IList<string> keysToMigrate, Kotlin.Jvm.Functions.IFunction1 migrate)
        {
            if (id_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID(class_ref, "inAppDataFiles", "(Ljava/util/List;Lkotlin/jvm/functions/Function1;)V");
            // This list reference is created here and so must be freed after the call; the
            // callback's handle belongs to its own object and is left alone.
            IntPtr native_keysToMigrate = JavaList<string>.ToLocalJniHandle(keysToMigrate);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(native_keysToMigrate);
            args[1] = new JValue(migrate == null ? IntPtr.Zero : ((Java.Lang.Object) migrate).Handle);
            JNIEnv.CallVoidMethod(Handle, id_inAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_, args);
            JNIEnv.DeleteLocalRef(native_keysToMigrate);
        }

        static Delegate cb_removeCachedGuidJson;
        static Delegate GetRemoveCachedGuidJsonHandler()
        {
            if (cb_removeCachedGuidJson == null)
                cb_removeCachedGuidJson = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_RemoveCachedGuidJson));
            return cb_removeCachedGuidJson;
        }

        /// <summary>
        /// Receives no arguments from Java beyond the this pointer, so there is nothing to convert
        /// before forwarding.
        /// </summary>
        static void n_RemoveCachedGuidJson(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.RemoveCachedGuidJson();
        }

        IntPtr id_removeCachedGuidJson;
        public void RemoveCachedGuidJson()
        {
            // The descriptor ()V means no arguments and no result, so CallVoidMethod is called
            // without an argument array.
            if (id_removeCachedGuidJson == IntPtr.Zero)
                id_removeCachedGuidJson = JNIEnv.GetMethodID(class_ref, "removeCachedGuidJson", "()V");
            JNIEnv.CallVoidMethod(Handle, id_removeCachedGuidJson);
        }

        static Delegate cb_saveCachedGuidJson_Ljava_lang_String_;
        static Delegate GetSaveCachedGuidJson_Ljava_lang_String_Handler()
        {
            if (cb_saveCachedGuidJson_Ljava_lang_String_ == null)
                cb_saveCachedGuidJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SaveCachedGuidJson_Ljava_lang_String_));
            return cb_saveCachedGuidJson_Ljava_lang_String_;
        }

        static void n_SaveCachedGuidJson_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_json)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JSON text arrives as a Java string owned by the caller and is copied into a
            // managed string without taking ownership.
            var json = JNIEnv.GetString(native_json, JniHandleOwnership.DoNotTransfer);
            self.SaveCachedGuidJson(json);
        }

        IntPtr id_saveCachedGuidJson_Ljava_lang_String_;
        public unsafe void SaveCachedGuidJson(string json)
        {
            if (id_saveCachedGuidJson_Ljava_lang_String_ == IntPtr.Zero)
                id_saveCachedGuidJson_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "saveCachedGuidJson", "(Ljava/lang/String;)V");
            // The new Java string is owned by this method and deleted after the call, in the same
            // order as in InAppDataFiles.
            IntPtr native_json = JNIEnv.NewString(json);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(native_json);
            JNIEnv.CallVoidMethod(Handle, id_saveCachedGuidJson_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(native_json);
        }

        static Delegate cb_saveCachedGuidJsonLength_I;
        static Delegate GetSaveCachedGuidJsonLength_IHandler()
        {
            if (cb_saveCachedGuidJsonLength_I == null)
                cb_saveCachedGuidJsonLength_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SaveCachedGuidJsonLength_I));
            return cb_saveCachedGuidJsonLength_I;
        }

        static void n_SaveCachedGuidJsonLength_I(IntPtr jnienv, IntPtr native__this, int length)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SaveCachedGuidJsonLength(length);
        }

        IntPtr id_saveCachedGuidJsonLength_I;
        public unsafe void SaveCachedGuidJsonLength(int length)
        {
            // The descriptor (I)V sends the length as a plain int; a negative or zero value is
            // passed through unchanged.
            if (id_saveCachedGuidJsonLength_I == IntPtr.Zero)
                id_saveCachedGuidJsonLength_I = JNIEnv.GetMethodID(class_ref, "saveCachedGuidJsonLength", "(I)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(length);
            JNIEnv.CallVoidMethod(Handle, id_saveCachedGuidJsonLength_I, args);
        }

        static Delegate cb_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_;
        static Delegate GetSaveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_Handler()
        {
            if (cb_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_ == null)
                cb_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_J(n_SaveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_));
            return cb_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Converts both handles without taking ownership, then returns the managed
        /// implementation's long result straight to Java.
        /// </summary>
        static long n_SaveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_profile)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceID = JNIEnv.GetString(native_deviceID, JniHandleOwnership.DoNotTransfer);
            var profile = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_profile, JniHandleOwnership.DoNotTransfer);
            return self.SaveUserProfile(deviceID, profile);
        }

        IntPtr id_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_;
        /// <summary>
        /// The descriptor takes a String and a JSONObject and returns a Java long, which maps to a
        /// C# long; a null profile is sent as a zero handle, that is Java null.
        /// </summary>
        public unsafe long SaveUserProfile(string deviceID, Org.Json.JSONObject profile)
        {
            if (id_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "saveUserProfile", "(Ljava/lang/String;Lorg/json/JSONObject;)J");
            IntPtr native_deviceID = JNIEnv.NewString(deviceID);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(native_deviceID);
            args[1] = new JValue(profile == null ? IntPtr.Zero : profile.Handle);
            // The result is stored before the device ID string is deleted, so the local reference
            // is always released before the method returns a value.
            long result = JNIEnv.CallLongMethod(Handle, id_saveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_, args);
            JNIEnv.DeleteLocalRef(native_deviceID);
            return result;
        }

        static Delegate cb_userProfilesInAccount;
        static Delegate GetUserProfilesInAccountHandler()
        {
            if (cb_userProfilesInAccount == null)
                cb_userProfilesInAccount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_UserProfilesInAccount));
            return cb_userProfilesInAccount;
        }

        static IntPtr n_UserProfilesInAccount(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IDataMigrationRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed dictionary into a Java map local reference for
            // the Java caller.
            return JavaDictionary<string, Org.Json.JSONObject>.ToLocalJniHandle(self.UserProfilesInAccount());
        }

        IntPtr id_userProfilesInAccount;
        public IDictionary<string, Org.Json.JSONObject> UserProfilesInAccount()
        {
            if (id_userProfilesInAccount == IntPtr.Zero)
                id_userProfilesInAccount = JNIEnv.GetMethodID(class_ref, "userProfilesInAccount", "()Ljava/util/Map;");
            // The descriptor ()Ljava/util/Map; returns a map; TransferLocalRef gives FromJniHandle
            // ownership of the returned local reference, with string keys and JSONObject values.
            return JavaDictionary<string, Org.Json.JSONObject>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_userProfilesInAccount), JniHandleOwnership.TransferLocalRef);
        }
    }
}
