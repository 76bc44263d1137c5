// Stand-in for the Windows Runtime, so that the apps run here: files, their music properties (read
// by TagLibSharp) and the file picker, which takes the user's choice from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage.FileProperties;
using Windows.Storage.Streams;

namespace Windows.Storage
{
    public enum FileAccessMode
    {
        Read,
    }

    public sealed class StorageFile
    {
        private readonly string path;

        internal StorageFile(string path)
        {
            this.path = path;
            Properties = new StorageItemContentProperties(path);
        }

        public string Name
        {
            get { return Path.GetFileName(path); }
        }

        public string ContentType
        {
            get { return Path.GetExtension(path).Equals(".mp3", StringComparison.OrdinalIgnoreCase) ? "audio/mpeg" : "application/octet-stream"; }
        }

        public StorageItemContentProperties Properties { get; }

        /// <summary>
        /// The access mode is ignored in this stub, and the file is always opened for reading.
        /// </summary>
        public Task<IRandomAccessStream> OpenAsync(FileAccessMode accessMode)
        {
            return Task.FromResult<IRandomAccessStream>(new RandomAccessStream(File.OpenRead(path)));
        }
    }
}

namespace Windows.Storage.FileProperties
{
    public sealed class StorageItemContentProperties
    {
        private readonly string path;

        internal StorageItemContentProperties(string path)
        {
            this.path = path;
        }

        public Task<MusicProperties> GetMusicPropertiesAsync()
        {
            // Only Duration is filled in this stub; the platform's MusicProperties also carries
            // title, artist, album and other tags.
            using (var file = TagLib.File.Create(path))
                return Task.FromResult(new MusicProperties { Duration = file.Properties.Duration });
        }
    }

    public sealed class MusicProperties
    {
        public TimeSpan Duration { get; internal set; }
    }
}

namespace Windows.Storage.Streams
{
    public interface IRandomAccessStream
    {
    }

    internal sealed class RandomAccessStream : IRandomAccessStream
    {
        internal readonly FileStream File;

        internal RandomAccessStream(FileStream file)
        {
            File = file;
        }
    }
}

namespace Windows.Storage.Pickers
{
    public enum PickerLocationId
    {
        Desktop,
    }

    /// <summary>
    /// Stands in for the system's file dialog: the user's choice is the next line of standard
    /// input, paths separated by ';'; an empty line cancels.
    /// </summary>
    public sealed class FileOpenPicker
    {
        public PickerLocationId SuggestedStartLocation { get; set; }

        public IList<string> FileTypeFilter { get; } = new List<string>();

        public Task<IReadOnlyList<StorageFile>> PickMultipleFilesAsync()
        {
            IReadOnlyList<StorageFile> files = (Console.In.ReadLine() ?? "").Split(';')
                .Where(path => File.Exists(path) && FileTypeFilter.Contains(Path.GetExtension(path), StringComparer.OrdinalIgnoreCase))
                .Select(path => new StorageFile(path)).ToList();
            return Task.FromResult(files);
        }
    }
}
