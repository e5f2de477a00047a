using System;
using System.IO;
using Android.Graphics;
using Selfcare.PCL;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Shrinks pictures before upload: scaled down to fit the bounds the caller gives, then saved
    /// as JPEG at a lower quality step by step until it is within the size limit.
    /// </summary>
    public class ImageCompressor : IImageCompressor
    {
        public Stream GetReducedImage(Stream imageStream, float compressionQuality = 0.5f)
        {
            var output = new MemoryStream();
            BitmapFactory.DecodeStream(imageStream)?.Compress(Bitmap.CompressFormat.Jpeg, (int)(compressionQuality * 100), output);
            output.Position = 0;
            return output;
        }

        /// <summary>The reduced picture as base64, the form the document upload sends.</summary>
        public string GetReducedImage(string imagePath, uint maxSize = 2000000, float maxHeight = 600, float maxWidth = 800)
        {
            var reduced = GetReducedImageAsByte(imagePath, maxSize, maxHeight, maxWidth);
            return reduced == null ? null : Convert.ToBase64String(reduced);
        }

        public byte[] GetReducedImageAsByte(string imagePath, uint maxSize = 2000000, float maxHeight = 800, float maxWidth = 600)
        {
            var bitmap = BitmapFactory.DecodeFile(imagePath);
            if (bitmap == null)
                return null;
            var scale = Math.Min(1f, Math.Min(maxWidth / bitmap.Width, maxHeight / bitmap.Height));
            if (scale < 1f)
                bitmap = Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)), true);
            byte[] jpeg;
            var quality = 100;
            do
            {
                var output = new MemoryStream();
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, output);
                jpeg = output.ToArray();
                quality -= 10;
            } while (jpeg.Length > maxSize && quality > 0);
            return jpeg;
        }

        public void SaveFile(Stream data, string filePath)
        {
            using (var file = File.Create(filePath))
                data.CopyTo(file);
        }

        public int GetFileSize(string imagePath) => (int)new FileInfo(imagePath).Length;

        public byte[] GetFileData(string imagePath) => File.ReadAllBytes(imagePath);
    }
}
