// Stand-in for Xam.Plugin.Media (CrossMedia, MediaFile, camera/pick options): the camera and gallery of this machine are the image file named by SELFCARE_MEDIA_FILE; without it there is no camera and a pick is cancelled.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int CustomPhotoSize { get; set; } = 100;
        public int CompressionQuality { get; set; } = 100;
    }

    public class StoreCameraMediaOptions : PickMediaOptions
    {
        public string Name { get; set; }
    }

    public sealed class MediaFile : IDisposable
    {
        public MediaFile(string path, string albumPath = null)
        {
            Path = path;
            AlbumPath = albumPath;
        }

        public string Path { get; }
        public string AlbumPath { get; }
        public Stream GetStream() => File.OpenRead(Path);
        public void Dispose() { }
    }

    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public static class CrossMedia
    {
        public static IMedia Current { get; } = new HostMedia();

        private sealed class HostMedia : IMedia
        {
            private static string Source
            {
                get
                {
                    var path = Environment.GetEnvironmentVariable("SELFCARE_MEDIA_FILE");
                    return !string.IsNullOrEmpty(path) && File.Exists(path) ? path : null;
                }
            }

            public bool IsCameraAvailable => Source != null;
            public bool IsTakePhotoSupported => true;
            public bool IsPickPhotoSupported => true;

            public Task<bool> Initialize() => Task.FromResult(true);

            /// <summary>Copies the source image to a file named as the options ask, as a camera stores its shot.</summary>
            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
            {
                var source = Source;
                if (source == null)
                    return Task.FromResult<MediaFile>(null);
                var name = string.IsNullOrEmpty(options?.Name) ? Path.GetFileName(source) : options.Name;
                var target = Path.Combine(Path.GetTempPath(), name);
                File.Copy(source, target, true);
                return Task.FromResult(new MediaFile(target));
            }

            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
            {
                var source = Source;
                return Task.FromResult(source == null ? null : new MediaFile(source, source));
            }
        }
    }
}
