/*
 * Checks the VCUtils helpers on fixed inputs: address filtering, channel-mask names, loopback
 * hosts, fault throwing, and shortcut resolution against a .lnk file built in memory by Shortcut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;
using VCUtils.Win32;

namespace Quameroer.Tests
{
    public class VCUtilsTests
    {
        [Theory]
        [InlineData("a@example.com; b@example.org", "a@example.com,b@example.org", new string[0])]
        [InlineData("not-an-address,x@", "", new[] { "not-an-address", "x@" })]
        [InlineData("a@example.com, wrong , c@example.net", "a@example.com,c@example.net", new[] { "wrong" })]
        public void RemoveInvalidKeepsOnlyValidAddresses(string emails, string expected, string[] expectedInvalid)
        {
            var invalid = new List<string>();
            // Addresses split on ';' or ',' and are trimmed; the valid ones come back joined by
            // bare commas, and the rejected ones are appended to the ref list in input order.
            Assert.Equal(expected, VCUtils.VCUtils.RemoveInvalid(emails, ref invalid));
            Assert.Equal(expectedInvalid, invalid);
        }

        [Fact]
        public void ChannelMaskNamesTheSetPositions()
        {
            // Bits 0x1, 0x2 and 0x20 are named in ascending bit order, separated by spaces; a zero
            // mask gives an empty string.
            Assert.Equal("Left Right LFE", VCUtils.VCUtils.ChannelMaskToString(0x1 | 0x2 | 0x20));
            Assert.Equal("", VCUtils.VCUtils.ChannelMaskToString(0));
        }

        [Theory]
        [InlineData("localhost", true)]
        [InlineData("127.0.0.1:51060", true)]
        [InlineData("[::1]:51060", true)]
        [InlineData("qcnode2:51060", false)]
        [InlineData("10.1.2.3", false)]
        public void LoopbackAddresses(string host, bool expected)
        {
            // A host counts whether or not it carries a port, including a bracketed IPv6 address;
            // other names and addresses do not.
            Assert.Equal(expected, VCUtils.UrlUtilities.StartsWithLoopbackAddress(host));
        }

        [Fact]
        public void ShortcutResolverReadsTheLocalPath()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lnk");
            System.IO.File.WriteAllBytes(path, Shortcut(@"C:\Media\", "clip.mxf"));
            try
            {
                // The resolved path is the LinkInfo's base path followed by its suffix.
                Assert.Equal(@"C:\Media\clip.mxf", ShortcutResolver.ResolveShortcut(path));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void FaultExceptionWithFaultCodeThrowsOnlyWhenTheConditionHolds()
        {
            var check = new VCUtils.Throw.FaultExceptionWithFaultCode("Watch folder name");
            // If and IfNull return the checker, so calls chain; a false condition or a non-null
            // value throws nothing.
            check.If(false, "never").IfNull(new object(), "never");
            var fault = Assert.Throws<System.ServiceModel.FaultException>(() => check.IfNull(null, "Dropbox cannot be null"));
            Assert.Equal("Dropbox cannot be null", fault.Message);
            // The fault code is the checker's name encoded as an XML name, each space becoming
            // _x0020_.
            Assert.Equal("Watch_x0020_folder_x0020_name", fault.Code.Name);
        }

        // A shell link with an ID list, then a LinkInfo holding a local base path and a suffix.
        internal static byte[] Shortcut(string basePath, string suffix)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // The header size; the next 16 zero bytes fill the class-identifier field.
            w.Write(0x4C);
            w.Write(new byte[16]);
            // The flag bits announce the ID list and the LinkInfo that follow.
            w.Write(0x1u | 0x2u);
            // 24 bytes (0x18) have been written so far, so this pads the header out to 0x4C.
            w.Write(new byte[0x4C - 0x18]);
            w.Write((ushort)4);
            w.Write(new byte[4]);
            var baseBytes = Encoding.ASCII.GetBytes(basePath + "\0");
            var suffixBytes = Encoding.ASCII.GetBytes(suffix + "\0");
            const int header = 28;
            // LinkInfo size and offsets are relative to its start, where its fixed part is 28
            // bytes; for "C:\Media\" (10 bytes with NUL) and "clip.mxf" (9 bytes with NUL) the
            // size is 47 and the suffix offset 38.
            w.Write(header + baseBytes.Length + suffixBytes.Length);
            w.Write(header);
            w.Write(0x1);
            w.Write(0);
            w.Write(header);
            w.Write(0);
            w.Write(header + baseBytes.Length);
            w.Write(baseBytes);
            w.Write(suffixBytes);
            return stream.ToArray();
        }
    }
}
