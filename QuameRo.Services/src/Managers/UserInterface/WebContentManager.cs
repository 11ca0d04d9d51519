/*
 * Serves web UI files through the injected file abstraction and rewrites index.html on the way
 * out. GetResource opens the file, and when its name is index.html (ignoring case) it copies it
 * line by line into memory. Any line with the placeholder gets a script that sets
 * window.initDTO.LicenceConfig and window.initDTO.AlertLanguages. GetUIInitialisationJavaScript
 * builds that script as one UTF-8 memory stream, writing literal JavaScript around two
 * JSON-serialised objects; WriteAlertLanguages adds the available locales.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using DalleTra;
using System.Globalization;
using System.Text.RegularExpressions;
using VCUtils;

namespace QuameRo.Services.Managers.UserInterface
{
    public class WebContentManager : IWebContentManager
    {
        public const string UIInitialisationPlaceHolder = "<!--##UI-Initialisation-Placeholder##-->";
        private readonly IFile _file;

        public WebContentManager(IFile file)
        {
            _file = file;
        }

        public bool ResourceExists(string path)
        {
            return _file.Exists(path);
        }

        public Stream GetResource(string path)
        {
            // FileShare.ReadWrite lets the file be read while others have it open for writing. The
            // caller owns and must dispose the returned stream, which for files other than
            // index.html is this file stream itself.
            var fileStream = _file.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            if (Path.GetFileName(path).ToLower() == "index.html")
                return GetIndexPageStream(fileStream);
            return fileStream;
        }

        private Stream GetIndexPageStream(FileStream fileStream)
        {
            var memoryStream = new MemoryStream();
            // Disposing the reader closes the file stream. The writer is only flushed, never
            // disposed, so the memory stream stays open and can be rewound and returned.
            using (var reader = new StreamReader(fileStream))
            {
                var writer = new StreamWriter(memoryStream);
                string line = null;
                // ReadLine and WriteLine rewrite line endings to Environment.NewLine, and a
                // placeholder split across two lines is not found.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf(UIInitialisationPlaceHolder) >= 0)
                        line = line.Replace(UIInitialisationPlaceHolder, GetUIInitialisationJavaScript());
                    writer.WriteLine(line);
                }
                writer.Flush();
            }
            memoryStream.Position = 0;
            return memoryStream;
        }

        private string GetUIInitialisationJavaScript()
        {
            var stream = new MemoryStream();

            WriteStringToStream("<script type=\"text/javascript\">window.initDTO=window.initDTO||{};window.initDTO.LicenceConfig=", stream);

            var serializer = new DataContractJsonSerializer(typeof(LicenceConfig));
            // The finished text has the form <script
            // ...>window.initDTO=window.initDTO||{};window.initDTO.LicenceConfig={...};window.initDTO.AlertLanguages=[...];</script>.
            serializer.WriteObject(stream, LicenceConfig.GetInstance());

            WriteAlertLanguages(stream);

            WriteStringToStream(";</script>", stream);
            
            stream.Position = 0;
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        private static void WriteStringToStream(string text, Stream stream)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private void WriteAlertLanguages(Stream stream)
        {
            // Turns a code such as "de_DE" into the code, a comma and the culture's DisplayName.
            // Unknown codes and user-custom cultures give an empty string.
            Func<string, string> convertToPairString = code =>
            {
                try
                {
                    var cultureInfo = CultureInfo.GetCultureInfo(code.Replace("_", "-"));
                    return cultureInfo.CultureTypes.HasFlag(CultureTypes.UserCustomCulture) ? string.Empty : string.Format("{0},{1}", code, cultureInfo.DisplayName);
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            };
            var codes = new List<string>();
            // en_US always comes first, and is not filtered out even if the lookup returns an
            // empty string.
            codes.Add(convertToPairString("en_US"));

            // The locales folder is looked for two levels above the program's location.
            var localesPath = Path.GetFullPath(VCUtils.VCUtils.GetOurLocation() + @"\..\..\locales");
            if (Directory.Exists(localesPath))
            {
                var regex = new Regex("^[a-z]{2}_[A-Z]{2}$|^[a-z]{2}$");
                var filenames = Directory.EnumerateFiles(localesPath, "ats.mo", SearchOption.AllDirectories);

                foreach (var filename in filenames)
                {
                    var folderPosition = filename.LastIndexOf("LC_MESSAGES");
                    if (folderPosition != -1)
                    {
                        // The folder name is the text between the first "locales" in the path and
                        // the last "LC_MESSAGES", trimmed of separators. For example,
                        // ...\locales\de_DE\LC_MESSAGES\ats.mo gives "de_DE".
                        var folderNamePosition = filename.IndexOf("locales") + "locales".Length;
                        var folderName = filename.Substring(folderNamePosition, folderPosition - folderNamePosition).Trim(Path.DirectorySeparatorChar);
                        // Accepts "xx" or "xx_YY". Deeper nesting fails the pattern because of the
                        // separator, and en_US is skipped since it was already added.
                        if (regex.IsMatch(folderName) && folderName != "en_US")
                        {
                            var pairString = convertToPairString(folderName);
                            if (!string.IsNullOrEmpty(pairString))
                                codes.Add(pairString);
                        }
                    }
                }
            }
            
            WriteStringToStream(";window.initDTO.AlertLanguages=", stream);
            var serializer = new DataContractJsonSerializer(typeof(List<string>));
            // Written as a JSON array of strings straight after the assignment text, so the list
            // becomes a JavaScript array literal.
            serializer.WriteObject(stream, codes);
        }
    }
}
