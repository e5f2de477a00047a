/*
 * Image size reduction and file helpers that work over streams, file paths and byte arrays.
 */
using System.IO;

namespace Selfcare.PCL
{
    public interface IImageCompressor
    {
        Stream GetReducedImage(Stream imageStream, float compressionQuality = 0.5f);

        string GetReducedImage(string imagePath, uint maxSize = 2000000, float maxHeight = 600, float maxWidth = 800);

        /// <summary>
        /// The default bounds are swapped against the string overload: height 800 and width 600
        /// here, but 600 and 800 there.
        /// </summary>
        byte[] GetReducedImageAsByte(string imagePath, uint maxSize = 2000000, float maxHeight = 800, float maxWidth = 600);

        void SaveFile(Stream data, string filePath);
        
        int GetFileSize(string imagePath);

        byte[] GetFileData(string imagePath);
    }
}
