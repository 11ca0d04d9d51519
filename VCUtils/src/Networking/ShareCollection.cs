using System.Collections;
using System.Collections.Generic;

namespace VCUtils.Networking
{
    /// <summary>One share of a server.</summary>
    public class Share
    {
        public Share(string server, string name, bool isFileSystem)
        {
            Server = server;
            Name = name;
            IsFileSystem = isFileSystem;
        }

        public string Server { get; }
        public string Name { get; }
        public bool IsFileSystem { get; }

        public override string ToString()
        {
            return @"\\" + Server + @"\" + Name;
        }
    }

    /// <summary>
    /// The shares of a server. Windows enumerates them (NetShareEnum) and maps drives to them; this
    /// OS has neither, so GetShares finds none here and PathToUnc returns the path unchanged.
    /// </summary>
    public class ShareCollection : IEnumerable<Share>
    {
        private readonly List<Share> _shares = new List<Share>();

        public static ShareCollection GetShares(string server)
        {
            return new ShareCollection();
        }

        public static string PathToUnc(string path)
        {
            return path;
        }

        public IEnumerator<Share> GetEnumerator()
        {
            return _shares.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
