using System.IO;

namespace VCUtils
{
    public interface IFile
    {
        bool Exists(string path);
        FileStream Open(string path, FileMode mode, FileAccess access, FileShare share);
    }

    public interface IDirectory
    {
    }
}

// The server's bindings name these two as File and DirectoryImpl; they stand in the server's own
// namespace so that File is found there first and is ambiguous nowhere else.
namespace QuameRo.QuameRoerServer
{
    public class File : VCUtils.IFile
    {
        public bool Exists(string path)
        {
            return System.IO.File.Exists(path);
        }

        public FileStream Open(string path, FileMode mode, FileAccess access, FileShare share)
        {
            return System.IO.File.Open(path, mode, access, share);
        }
    }

    public class DirectoryImpl : VCUtils.IDirectory
    {
    }
}
