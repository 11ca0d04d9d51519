/*
 * Reads the whole shortcut file, checks its header and skips the optional item ID list. It then
 * follows offsets inside the LinkInfo block to build either a local path (base path plus suffix)
 * or a network path (share name, backslash, suffix). Strings are read as zero-terminated bytes in
 * the system default code page.
 */
using System;
using System.IO;
using System.Text;

namespace VCUtils.Win32
{
    /// <summary>Reads the target path that a Windows shortcut (.lnk, the Shell Link format) stores.</summary>
    public static class ShortcutResolver
    {
        private const int HeaderSize = 0x4C;
        private const uint HasLinkTargetIdList = 0x1;
        private const uint HasLinkInfo = 0x2;
        private const uint VolumeIdAndLocalBasePath = 0x1;
        private const uint CommonNetworkRelativeLinkAndPathSuffix = 0x2;

        /// <summary>The target of the shortcut, or null when the file stores no path.</summary>
        public static string ResolveShortcut(string lnkPath)
        {
            byte[] data = System.IO.File.ReadAllBytes(lnkPath);
            // The header's first four bytes hold its own size, which must be 0x4C.
            if (data.Length < HeaderSize || BitConverter.ToUInt32(data, 0) != HeaderSize)
                throw new InvalidDataException("Not a shortcut: " + lnkPath);

            uint linkFlags = BitConverter.ToUInt32(data, 0x14);
            int offset = HeaderSize;
            if ((linkFlags & HasLinkTargetIdList) != 0)
                offset += 2 + BitConverter.ToUInt16(data, offset);
            if ((linkFlags & HasLinkInfo) == 0)
                return null;

            int linkInfo = offset;
            uint linkInfoFlags = BitConverter.ToUInt32(data, linkInfo + 8);
            // Offsets stored in LinkInfo count from its start, not from the start of the file.
            string suffix = ReadAnsi(data, linkInfo + BitConverter.ToInt32(data, linkInfo + 24));
            if ((linkInfoFlags & VolumeIdAndLocalBasePath) != 0)
                return ReadAnsi(data, linkInfo + BitConverter.ToInt32(data, linkInfo + 16)) + suffix;
            if ((linkInfoFlags & CommonNetworkRelativeLinkAndPathSuffix) != 0)
            {
                int network = linkInfo + BitConverter.ToInt32(data, linkInfo + 20);
                string netName = ReadAnsi(data, network + BitConverter.ToInt32(data, network + 8));
                return suffix.Length == 0 ? netName : netName + @"\" + suffix;
            }
            return null;
        }

        private static string ReadAnsi(byte[] data, int offset)
        {
            int end = Array.IndexOf(data, (byte)0, offset);
            // Without a terminator the string runs to the end of the data.
            return Encoding.Default.GetString(data, offset, (end < 0 ? data.Length : end) - offset);
        }
    }
}
