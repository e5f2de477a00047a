using System;
using System.IO;
using Android.Graphics;
using Selfcare.PCL;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Shrinks photos before they are uploaded: scaled down to fit the largest size allowed, then stored as JPEG at a
    /// lower quality step by step until the bytes fit the limit (or the lowest quality is reached).
    /// </summary>
    public class ImageCompressor : IImageCompressor
    {
        public Stream GetReducedImage(Stream imageStream, float compressionQuality = 0.5f)
        {
            var reduced = new MemoryStream();
            BitmapFactory.DecodeStream(imageStream).Compress(Bitmap.CompressFormat.Jpeg, (int)(compressionQuality * 100), reduced);
            reduced.Position = 0;
            return reduced;
        }

        public string GetReducedImage(string imagePath, uint maxSize = 2000000, float maxHeight = 600, float maxWidth = 800)
        {
            return Convert.ToBase64String(GetReducedImageAsByte(imagePath, maxSize, maxHeight, maxWidth));
        }

        public byte[] GetReducedImageAsByte(string imagePath, uint maxSize = 2000000, float maxHeight = 800, float maxWidth = 600)
        {
            var bitmap = BitmapFactory.DecodeFile(imagePath);
            float scale = Math.Min(1f, Math.Min(maxWidth / bitmap.Width, maxHeight / bitmap.Height));
            if (scale < 1f)
                bitmap = Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)), true);
            byte[] bytes;
            int quality = 100;
            do
            {
                using (var stream = new MemoryStream())
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, stream);
                    bytes = stream.ToArray();
                }
                quality -= 10;
            } while (bytes.Length > maxSize && quality > 0);
            return bytes;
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
