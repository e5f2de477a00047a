/*
 * Mirrors two Java constants, a cache file name and a feature flag directory name, as C# const
 * fields; each Register attribute gives the matching Java field name.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.FeatureFlags;

[Register("com/evvador/android/sdk/featureFlags/CTFeatureFlagConstants", "", "Com.Evvador.Android.Sdk.FeatureFlags.ICTFeatureFlagConstantsInvoker")]
public interface ICTFeatureFlagConstants : IJavaObject
{
    [Register("CACHED_FILE_NAME")]
    public const string CachedFileName = "ff_cache.json";
    [Register("DIR_FEATURE_FLAG")]
    public const string DirFeatureFlag = "Feature_Flag";
}
