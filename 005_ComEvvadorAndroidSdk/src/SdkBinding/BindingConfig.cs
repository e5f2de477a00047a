/*
 * Holds one compile-time string constant shared across the SdkBinding namespace.
 */
namespace SdkBinding
{
	public static class BindingConfig
	{
		public const string ANDROID_LATEST_VERSION = @"9.3.2";

	}
}
