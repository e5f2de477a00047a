// Replacement for FFImageLoading's CacheType (FFImageLoading.Cache).
namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        All,
    }
}
