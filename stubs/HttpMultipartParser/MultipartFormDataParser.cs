// Replacement for the HttpMultipartParser library (not served by NuGet here): parses a
// multipart/form-data body into its fields and files, with the members the server calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace HttpMultipartParser
{
    public class ParameterPart
    {
        public ParameterPart(string name, string data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; }
        public string Data { get; }
    }

    public class FilePart
    {
        public FilePart(string name, string fileName, Stream data)
        {
            Name = name;
            FileName = fileName;
            Data = data;
        }

        public string Name { get; }
        public string FileName { get; }
        public Stream Data { get; }
    }

    /// <summary>
    /// Reads the whole body; the boundary is the body's first line. Parts with a filename in their
    /// Content-Disposition are files, the others are fields.
    /// </summary>
    public class MultipartFormDataParser
    {
        public MultipartFormDataParser(Stream stream)
        {
            Parameters = new Dictionary<string, ParameterPart>();
            Files = new List<FilePart>();

            // This stub buffers the whole body in memory before parsing, unlike the library, which
            // parses the stream as it reads.
            var body = new MemoryStream();
            stream.CopyTo(body);
            var bytes = body.ToArray();
            var latin1 = Encoding.GetEncoding("iso-8859-1");
            var text = latin1.GetString(bytes);

            int firstLineEnd = text.IndexOf("\r\n", StringComparison.Ordinal);
            if (firstLineEnd < 0)
                throw new InvalidDataException("No multipart boundary found");
            var delimiter = "\r\n" + text.Substring(0, firstLineEnd);

            int partStart = firstLineEnd + 2;
            while (true)
            {
                int partEnd = text.IndexOf(delimiter, partStart, StringComparison.Ordinal);
                if (partEnd < 0)
                    break;
                ReadPart(bytes, text, partStart, partEnd);
                partStart = partEnd + delimiter.Length;
                if (text.Length >= partStart + 2 && text.Substring(partStart, 2) == "--")
                    break;
                partStart += 2;
            }
        }

        public Dictionary<string, ParameterPart> Parameters { get; }
        public List<FilePart> Files { get; }

        private void ReadPart(byte[] bytes, string text, int start, int end)
        {
            int headersEnd = text.IndexOf("\r\n\r\n", start, StringComparison.Ordinal);
            if (headersEnd < 0 || headersEnd > end)
                return;
            string name = null, fileName = null;
            foreach (var header in text.Substring(start, headersEnd - start).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Part headers other than Content-Disposition are skipped, so a file's
                // Content-Type is lost, unlike the library, which keeps it on the file part.
                if (!header.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase))
                    continue;
                name = HeaderValue(header, "name");
                fileName = HeaderValue(header, "filename");
            }
            int dataStart = headersEnd + 4;
            var data = new byte[end - dataStart];
            Array.Copy(bytes, dataStart, data, 0, data.Length);
            if (fileName != null)
                Files.Add(new FilePart(name, fileName, new MemoryStream(data)));
            else if (name != null)
                Parameters[name] = new ParameterPart(name, Encoding.UTF8.GetString(data));
        }

        private static string HeaderValue(string header, string key)
        {
            foreach (var piece in header.Split(';'))
            {
                var pair = piece.Trim().Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return pair[1].Trim().Trim('"');
            }
            return null;
        }
    }
}
