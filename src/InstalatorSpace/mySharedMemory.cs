using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Text;

namespace InstalatorSpace
{
    // A small block of memory that every program on the machine sees: a map backed by a file of that name
    // in the temp folder (a named map is private to one process on Mono)
    public class mySharedMemory
    {
        private const int MemorySize = 256;
        private MemoryMappedFile mMap;
        private MemoryMappedViewAccessor mView;

        public void Open(string Name)
        {
            var fs = new FileStream(Path.Combine(Path.GetTempPath(), Name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (fs.Length < MemorySize)
                fs.SetLength(MemorySize); // Mono maps no more than the file holds
            mMap = MemoryMappedFile.CreateFromFile(fs, null, MemorySize, MemoryMappedFileAccess.ReadWrite, null, HandleInheritability.None, false);
            mView = mMap.CreateViewAccessor();
        }

        public void Put(string Text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Text);
            ResetMemory();
            mView.WriteArray(0, bytes, 0, Math.Min(bytes.Length, MemorySize));
        }

        public void ResetMemory()
        {
            mView.WriteArray(0, new byte[MemorySize], 0, MemorySize);
        }
    }
}
