/*
 * One method that returns an API key string.
 */
namespace Selfcare.PCL
{
    public interface IGoogleApi
    {
        string GetGoogleKeyAPI();
    }
}
