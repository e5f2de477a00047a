/*
 * Declares a Java-backed store of encryption settings: a local key, a stored encryption level, a
 * migration failure count and an IsSSInAppDataMigrated flag. Each value is read through one member
 * and written through a matching Update method. Each Register attribute names the Java method and
 * JNI signature that the invoker calls.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Cryption;

[Register("com/evvador/android/sdk/cryption/ICryptRepository", "", "Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker")]
public interface ICryptRepository : IJavaObject
{
    /// <summary>
    /// Read-only in .NET because the Register sits on the getter alone, mapped to
    /// isSSInAppDataMigrated with signature ()Z; the value is written through
    /// UpdateIsSSInAppDataMigrated instead.
    /// </summary>
    bool IsSSInAppDataMigrated
    {
        [Register("isSSInAppDataMigrated", "()Z", "GetIsSSInAppDataMigratedHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
        get;
    }

    [Register("localEncryptionKey", "()Ljava/lang/String;", "GetLocalEncryptionKeyHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    string LocalEncryptionKey();

    [Register("migrationFailureCount", "()I", "GetMigrationFailureCountHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    int MigrationFailureCount();

    [Register("storedEncryptionLevel", "()I", "GetStoredEncryptionLevelHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    int StoredEncryptionLevel();

    /// <summary>
    /// (I)V: the level passed in is a 32-bit int with no return value, the same type
    /// StoredEncryptionLevel returns.
    /// </summary>
    [Register("updateEncryptionLevel", "(I)V", "GetUpdateEncryptionLevel_IHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void UpdateEncryptionLevel(int configEncryptionLevel);

    [Register("updateIsSSInAppDataMigrated", "(Z)V", "GetUpdateIsSSInAppDataMigrated_ZHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void UpdateIsSSInAppDataMigrated(bool migrated);

    [Register("updateLocalEncryptionKey", "(Ljava/lang/String;)V", "GetUpdateLocalEncryptionKey_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void UpdateLocalEncryptionKey(string key);

    /// <summary>
    /// (Z)V means the argument is a boolean outcome, not a new count; how MigrationFailureCount
    /// changes in response is up to the implementing Java class.
    /// </summary>
    [Register("updateMigrationFailureCount", "(Z)V", "GetUpdateMigrationFailureCount_ZHandler:Com.Evvador.Android.Sdk.Cryption.ICryptRepositoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void UpdateMigrationFailureCount(bool migrationSuccessful);
}
