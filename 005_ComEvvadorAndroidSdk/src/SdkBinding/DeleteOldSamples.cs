/*
 * Writes a fixed console message from a thread-pool task, without resuming on the caller's
 * context.
 */
using System.Threading.Tasks;

namespace SdkBinding
{
	public class DeleteOldSamples
	{
		public static async Task RunAsyncDelete()
		{
			await Task.Run(() => System.Console.WriteLine("Deleted")).ConfigureAwait(false);
		}
	}
}
