// Stand-in for Xamarin.Plugin.FilePicker (CrossFilePicker, FileData): the picked document is the file named by SELFCARE_PICK_FILE; without it the pick is cancelled.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.FilePicker.Abstractions
{
    public class FileData
    {
        public FileData(string filePath, string fileName, byte[] dataArray)
        {
            FilePath = filePath;
            FileName = fileName;
            DataArray = dataArray;
        }

        public string FilePath { get; }
        public string FileName { get; }
        public byte[] DataArray { get; }
        public Stream GetStream() => new MemoryStream(DataArray, false);
    }

    public interface IFilePicker
    {
        Task<FileData> PickFile(string[] allowedTypes = null);
    }
}

namespace Plugin.FilePicker
{
    using Plugin.FilePicker.Abstractions;

    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; } = new HostFilePicker();

        private sealed class HostFilePicker : IFilePicker
        {
            public async Task<FileData> PickFile(string[] allowedTypes = null)
            {
                var path = Environment.GetEnvironmentVariable("SELFCARE_PICK_FILE");
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    return null;
                return new FileData(path, Path.GetFileName(path), await File.ReadAllBytesAsync(path));
            }
        }
    }
}
