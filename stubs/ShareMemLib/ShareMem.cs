// Stand-in for ShareMemLib.ShareMem: a named block of memory shared between processes. Here the block
// is a memory-mapped file named after it in the temporary folder; it holds the length of its data
// (4 bytes) followed by the data, as the process that writes it leaves them.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace ShareMemLib
{
    public class ShareMem
    {
        private MemoryMappedFile _file;
        private MemoryMappedViewAccessor _view;
        private long _size;

        /// <summary>Opens (or makes) the block of the name, size bytes long; 0 on success.</summary>
        public int Init(string name, long size)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            using (var stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                if (stream.Length < size) stream.SetLength(size);
            }
            _file = MemoryMappedFile.CreateFromFile(path, FileMode.Open, null, size, MemoryMappedFileAccess.ReadWrite);
            _view = _file.CreateViewAccessor(0, size);
            _size = size;
            return 0;
        }

        /// <summary>The length in bytes of the data in the block.</summary>
        public int GetLength()
        {
            if (_view == null) return 0;
            int length = _view.ReadInt32(0);
            return length < 0 || length > _size - 4 ? 0 : length;
        }

        /// <summary>Reads the data into bytes (as many as it holds); 0 on success.</summary>
        public int Read(ref byte[] bytes)
        {
            if (_view == null) return -1;
            _view.ReadArray(4, bytes, 0, Math.Min(bytes.Length, GetLength()));
            return 0;
        }
    }
}
