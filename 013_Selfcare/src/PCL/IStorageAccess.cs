/*
 * Exposes three read-only folder paths: the root folder and two B2B folders.
 */
namespace Selfcare.PCL
{
    public interface IStorageAccess
    {
        string RootFolderPath { get; }

        string B2BFolder { get; }

        string B2BCompressedFolder { get; }
    }
}
