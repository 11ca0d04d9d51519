/*
 * Builds a Report from tasks and templates, serializes it once to XML with an xml-stylesheet
 * processing instruction, and derives each requested output from those bytes. The outputs are the
 * XML (optionally with the stylesheet file), a PDF made by transforming the XML to HTML and
 * running wkhtmltopdf, or a flags document of the first task. DoReport gathers the outputs in a
 * dictionary keyed by file name. It then writes them into the target directory and/or attaches
 * them to one mail sent through a shared SMTP sender. GetReportName turns a format string into a
 * name that is safe to use as a file name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using DalleTra;
using QuameRo.Services.Managers.Email;

namespace QuameRo.Services.Managers
{
    /// <summary>
    /// Builds the report of tasks (and their templates) as XML, PDF or a Switch flags file, and
    /// writes it to a file and/or mails it.
    /// </summary>
    public static class ReportManager
    {
        /// <summary>The stylesheet used when neither the caller nor the settings name one; it ships beside the server.</summary>
        public const string DefaultXslFileName = "report.xsl";

        /// <summary>
        /// One sender instance is shared by every report mailed from this static class.
        /// </summary>
        private static readonly ISmtpMailSender _mailSender = new SmtpMailSender();

        /// <summary>
        /// The report name from the format: {0} the first task's file name without extension, {1}
        /// its id, {2} its template, {3} the time now (e.g. {3:yyyyMMdd}). Characters a file name
        /// can't hold become '_'.
        /// </summary>
        public static string GetReportName(IList<Task> tasks, string format)
        {
            // An empty list still yields a name: the first three arguments become "", 0 and "",
            // and only the time is filled in.
            var first = tasks.FirstOrDefault();
            if (string.IsNullOrEmpty(format))
                format = "Report_{3:yyyyMMdd_HHmmss}";
            var name = string.Format(format,
                first == null ? "" : Path.GetFileNameWithoutExtension((first.Filename ?? "").Replace('\\', '/')),
                first == null ? 0 : first.Id,
                first == null ? "" : first.Template,
                DateTime.Now);
            // These three are added because GetInvalidFileNameChars differs by platform; a format
            // such as {3:HH:mm} would otherwise leave ':' in the name.
            foreach (var c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':' }))
                name = name.Replace(c, '_');
            return name;
        }

        public static Report CreateReport(IList<Task> tasks, IList<Template> templates)
        {
            return new Report
            {
                ReportDate = DateTime.Now,
                ProductName = "Quameroer",
                ProductVersion = string.Format("{0}.{1}.{2}", Product.VersionMajor, Product.VersionMinor, Product.VersionBuild),
                ProductVersionFull = new ProductVersion
                {
                    VersionMajor = Product.VersionMajor, VersionMinor = Product.VersionMinor,
                    VersionBuild = Product.VersionBuild, ProductStatus = Product.VersionStatus, BuildId = Product.ProductBuild
                },
                ArrayOfTask = tasks,
                ArrayOfTemplate = templates
            };
        }

        /// <summary>The stylesheet of a report: the one given, else the settings' custom one, else the default.</summary>
        public class XslFile
        {
            public XslFile(ReportConfig config, string xslPath)
            {
                // The settings' file is taken only when no path was given and the settings choose
                // Custom; with Default, ReportXslFile is ignored.
                if (string.IsNullOrEmpty(xslPath) && config != null && config.ReportXslFileDefaultOrCustom == DefaultOrCustomType.Custom)
                    xslPath = config.ReportXslFile;
                // The fallback is report.xsl in the server's own folder.
                Path = string.IsNullOrEmpty(xslPath)
                    ? System.IO.Path.Combine(VCUtils.VCUtils.GetOurLocation(), DefaultXslFileName)
                    : xslPath;
            }

            public string Path { get; private set; }

            public string Name
            {
                // Only the bare file name is used, both in the href and as the stylesheet's file
                // entry in DoReport, so the stylesheet is expected to sit beside the XML.
                get { return System.IO.Path.GetFileName(Path); }
            }
        }

        /// <summary>Writes the report XML, linked to the stylesheet by name when there is one.</summary>
        public static void DoStreams(XmlObjectSerializer serializer, Report report, Stream stream, XslFile xslFile)
        {
            // UTF-8 without a BOM; CloseOutput is false so the caller's stream stays open, and the
            // Flush at the end pushes the buffered text into it.
            var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false });
            writer.WriteStartDocument();
            if (xslFile != null)
                writer.WriteProcessingInstruction("xml-stylesheet", string.Format("type=\"text/xsl\" href=\"{0}\"", xslFile.Name));
            serializer.WriteObject(writer, report);
            writer.Flush();
        }

        /// <summary>Writes the Switch flags document of the report's first task.</summary>
        public static void CreateFlagsFile(Stream stream, Report report)
        {
            // First throws on an empty task list; only the first task's flags are written.
            var task = report.ArrayOfTask.First();
            // A null alert list is replaced by an empty one before the flag document is built from
            // the task.
            if (task.TaskAlerts == null)
                task.TaskAlerts = new List<TaskAlert>();
            task.CreateFlagDocument();
            task.FlagDocument.Save(stream);
        }

        /// <summary>
        /// Writes the report files to path (a file path without extension) and/or mails them to
        /// email; returns the paths written, or where the mail went.
        /// </summary>
        public static string DoReport(IList<Task> tasks, IList<Template> templates, ReportFormatType format, string path,
            string email, ReportConfig reportConfig, string reportName, bool includeStylesheet, string xsl)
        {
            var report = CreateReport(tasks, templates);
            var xslFile = new XslFile(reportConfig, xsl);
            var files = new Dictionary<string, byte[]>();

            var xml = new MemoryStream();
            // The XML is built for every format because the PDF is rendered from these same bytes.
            DoStreams(new DataContractSerializer(typeof(Report)), report, xml, xslFile);
            if (format == ReportFormatType.XML || format == ReportFormatType.XML_and_PDF)
            {
                // Keys are the file names used both on disk and as attachment names.
                files[reportName + ".xml"] = xml.ToArray();
                if (includeStylesheet)
                    files[xslFile.Name] = System.IO.File.ReadAllBytes(xslFile.Path);
            }
            if (format == ReportFormatType.PDF || format == ReportFormatType.XML_and_PDF)
                files[reportName + ".pdf"] = RenderPdf(xml.ToArray(), xslFile);
            // This format produces only the flags file; no XML is added.
            if (format == ReportFormatType.SWITCH_FLAGS)
            {
                var flags = new MemoryStream();
                CreateFlagsFile(flags, report);
                files[reportName + ".flags"] = flags.ToArray();
            }

            var results = new List<string>();
            if (path != null)
            {
                // Only the directory part of path is used: path "out/run1" puts every file under
                // "out" with its key as name, e.g. "out/<reportName>.xml".
                var directory = Path.GetDirectoryName(path);
                Directory.CreateDirectory(directory);
                foreach (var file in files)
                {
                    var filePath = Path.Combine(directory, file.Key);
                    System.IO.File.WriteAllBytes(filePath, file.Value);
                    results.Add(filePath);
                }
            }
            if (!string.IsNullOrEmpty(email))
            {
                // Mailing needs a non-null reportConfig for the sender address and the send.
                using (var message = new MailMessage { From = new MailAddress(reportConfig.EmailServerFromAddress), Subject = "Quameroer report " + reportName })
                {
                    message.To.Add(email);
                    message.Body = string.Format("The Quameroer report {0} of {1} task(s) is attached.", reportName, tasks.Count);
                    foreach (var file in files)
                        message.Attachments.Add(new Attachment(new MemoryStream(file.Value), file.Key));
                    _mailSender.Send(reportConfig, message);
                }
                results.Add(email);
            }
            // Written paths come first, then the recipient; the result is "" when path is null and
            // email is empty.
            return string.Join(", ", results);
        }

        // The stylesheet's HTML, printed to PDF by wkhtmltopdf (Debian's package of that name).
        private static byte[] RenderPdf(byte[] reportXml, XslFile xslFile)
        {
            var xslt = new XslCompiledTransform();
            xslt.Load(xslFile.Path);
            // A fresh folder per render keeps concurrent reports apart, and the finally deletes it
            // even when rendering fails.
            var work = Path.Combine(Path.GetTempPath(), "quameroer-report-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                var html = Path.Combine(work, "report.html");
                using (var input = XmlReader.Create(new MemoryStream(reportXml)))
                using (var output = System.IO.File.Create(html))
                    xslt.Transform(input, null, output);
                var pdf = Path.Combine(work, "report.pdf");
                var psi = new ProcessStartInfo("wkhtmltopdf", string.Format("--quiet \"{0}\" \"{1}\"", html, pdf))
                {
                    UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true
                };
                using (var process = Process.Start(psi))
                {
                    // Standard error is read to the end before waiting, so a full error pipe can't
                    // block the child process. Success is judged by the PDF existing, not by the
                    // exit code, and the error text goes into the exception.
                    var errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (!System.IO.File.Exists(pdf))
                        throw new InvalidOperationException("The PDF report could not be rendered: " + errors);
                }
                return System.IO.File.ReadAllBytes(pdf);
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
