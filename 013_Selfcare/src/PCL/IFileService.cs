/*
 * One method that returns file content as a string.
 */
namespace Selfcare.PCL
{
    public interface IFileService
    {
        string ReadFileContent();
    }
}
