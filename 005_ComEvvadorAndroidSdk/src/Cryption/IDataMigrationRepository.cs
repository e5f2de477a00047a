/*
 * Declares the Java-backed operations used to move stored data. These cover a cached GUID JSON
 * that can be read as a JSONObject or a string, saved together with its length, and removed. User
 * profiles can be saved per device ID or read for the whole account. In-app data files are walked
 * using a list of keys and a callback. Every call crosses to Java through the invoker named in its
 * Register attribute.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Cryption;

[Register("com/evvador/android/sdk/cryption/IDataMigrationRepository", "", "Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker")]
public interface IDataMigrationRepository : IJavaObject
{
    [Register("cachedGuidJsonObject", "()Lorg/json/JSONObject;", "GetCachedGuidJsonObjectHandler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    Org.Json.JSONObject CachedGuidJsonObject();

    [Register("cachedGuidString", "()Ljava/lang/String;", "GetCachedGuidStringHandler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    string CachedGuidString();

    /// <summary>
    /// The JNI signature takes a java.util.List and a kotlin Function1. migrate is a Kotlin
    /// one-argument function whose Invoke takes and returns Java.Lang.Object, so its argument
    /// arrives untyped.
    /// </summary>
    [Register("inAppDataFiles", "(Ljava/util/List;Lkotlin/jvm/functions/Function1;)V", "GetInAppDataFiles_Ljava_util_List_Lkotlin_jvm_functions_Function1_Handler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void InAppDataFiles(System.Collections.Generic.IList<string> keysToMigrate, Kotlin.Jvm.Functions.IFunction1 migrate);

    [Register("removeCachedGuidJson", "()V", "GetRemoveCachedGuidJsonHandler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void RemoveCachedGuidJson();

    [Register("saveCachedGuidJson", "(Ljava/lang/String;)V", "GetSaveCachedGuidJson_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void SaveCachedGuidJson(string json);

    /// <summary>
    /// The length is a 32-bit int kept apart from the JSON string given to SaveCachedGuidJson, so
    /// the two calls are separate steps.
    /// </summary>
    [Register("saveCachedGuidJsonLength", "(I)V", "GetSaveCachedGuidJsonLength_IHandler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void SaveCachedGuidJsonLength(int length);

    /// <summary>
    /// Returns a Java long, shown by the J at the end of the signature.
    /// </summary>
    [Register("saveUserProfile", "(Ljava/lang/String;Lorg/json/JSONObject;)J", "GetSaveUserProfile_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    long SaveUserProfile(string deviceID, Org.Json.JSONObject profile);

    /// <summary>
    /// The java.util.Map result is exposed as an IDictionary keyed by string with JSONObject
    /// values.
    /// </summary>
    [Register("userProfilesInAccount", "()Ljava/util/Map;", "GetUserProfilesInAccountHandler:Com.Evvador.Android.Sdk.Cryption.IDataMigrationRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    System.Collections.Generic.IDictionary<string, Org.Json.JSONObject> UserProfilesInAccount();
}
