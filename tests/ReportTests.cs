/*
 * Tests of the server's reports. They cover reports written to a folder under a name pattern or
 * fetched as streams, reports written automatically when a task ends, and a custom stylesheet with
 * a PDF beside it. They also cover reports mailed through SmtpSink and tasks purged by completion
 * date. Each test submits its own small file through QcTests, often an empty one so the report
 * carries the empty-file alert.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using www.quamero.com.services;
using Xunit;

namespace Quameroer.Tests
{
    public class ReportTests
    {
        [Fact]
        public void AWrittenReportHoldsTheTasksAndAlertsAndLinksItsStylesheet()
        {
            var client = Server.Private();
            var task = QcTests.Submit(new byte[0]);
            var folder = TestSupport.NewFolder("quameroer-reports");
            var name = Path.GetFileNameWithoutExtension(task.Filename);

            // The expected name shows the pattern at work: {0} becomes the media name without
            // extension, {1} the task id and {3:yyyy} the current year. Task 12 with file
            // quameroer-ab.mxf thus yields qc_quameroer-ab_12_ followed by the year and .xml.
            client.WriteReport2(new[] { task.Id }, "qc_{0}_{1}_{3:yyyy}", ReportFormatType.XML, folder, null, null);

            var xml = System.IO.File.ReadAllText(Path.Combine(folder, $"qc_{name}_{task.Id}_{DateTime.Now:yyyy}.xml"));
            Assert.Contains("<?xml-stylesheet type=\"text/xsl\" href=\"report.xsl\"?>", xml);
            Assert.Contains(task.Filename, xml);
            Assert.Contains("The file is empty.", xml);
            // GetReport and GetFlagsFile answer with streams, which the readers dispose after
            // reading.
            using (var reader = new StreamReader(client.GetReport(new[] { task.Id }, DefaultOrCustomType.Default, null)))
                Assert.Contains("The file is empty.", reader.ReadToEnd());
            using (var reader = new StreamReader(client.GetFlagsFile(task.Id)))
                Assert.Contains("<Media>" + task.Filename + "</Media>", reader.ReadToEnd());

            // The first API's form: a default directory means the one the settings name.
            var config = client.GetReportConfig();
            config.ReportDefaultDirectory = TestSupport.NewFolder("quameroer-reports");
            client.SetReportConfig(config);
            client.WriteReport(new[] { task.Id }, ReportFormatType.SWITCH_FLAGS, DefaultOrCustomType.Default, "/no/such/folder", null, null);
            // The folder is new, so exactly one flags file in it shows the report went to the
            // settings' directory and not to the folder passed in.
            Assert.Single(Directory.GetFiles(config.ReportDefaultDirectory, "Report_*.flags"));
        }

        [Fact]
        public void TheAutomaticReportIsWrittenWhenATaskEnds()
        {
            var client = Server.Private();
            var folder = TestSupport.NewFolder("quameroer-reports");
            var template = client.NewTemplate();
            // Report options on the template itself: every task under it should get an XML report
            // named auto_ plus its id, in the given folder.
            template.ReportOptions = new ReportOptionsType
            {
                Filter = ReportFilterType.All, Format = ReportFormatType.XML, ReportNameFormat = "auto_{1}",
                DirectoryEnable = true, ReportDestination = OutputDestination.CustomDirectory, Directory = folder
            };
            // The id NewTemplate supplied is the one the task below is created with, so the
            // template is saved in place.
            client.SaveTemplate(template);

            var task = QcTests.WaitUntilComplete(client, client.NewTask(QcTests.MediaFile(new byte[] { 3 }), template.Id));

            var report = Path.Combine(folder, $"auto_{task.Id}.xml");
            // The report is written as the task ends, so the file is polled for up to twenty
            // seconds after completion.
            TestSupport.WaitUntil(() => System.IO.File.Exists(report), TimeSpan.FromSeconds(20));
            Assert.Contains(task.Filename, System.IO.File.ReadAllText(report));
        }

        [Fact]
        public void ACustomStylesheetIsLinkedAndPrintsThePdf()
        {
            var client = Server.Private();
            var task = QcTests.Submit(new byte[] { 7 });
            var folder = TestSupport.NewFolder("quameroer-reports");
            var xsl = Path.Combine(folder, "custom.xsl");
            System.IO.File.WriteAllText(xsl, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                "<xsl:template match=\"/\"><html><body><h1>Custom report</h1></body></html></xsl:template></xsl:stylesheet>");

            client.WriteReport2(new[] { task.Id }, "custom_{1}", ReportFormatType.XML_and_PDF, folder, DefaultOrCustomType.Custom, xsl);

            // The XML links the stylesheet by file name alone, and the PDF must start with the
            // four-byte %PDF signature.
            Assert.Contains("href=\"custom.xsl\"", System.IO.File.ReadAllText(Path.Combine(folder, $"custom_{task.Id}.xml")));
            Assert.Equal("%PDF", new string(System.IO.File.ReadAllBytes(Path.Combine(folder, $"custom_{task.Id}.pdf")).Take(4).Select(b => (char)b).ToArray()));
            // Choosing Custom with no stylesheet path faults with a message naming the missing
            // XSL.
            Assert.Contains("No custom XSL", Assert.ThrowsAny<FaultException>(() =>
                client.WriteReport2(new[] { task.Id }, null, ReportFormatType.XML, folder, DefaultOrCustomType.Custom, null)).Message);
        }

        [Fact]
        public void AMailedReportArrivesWithItsAttachments()
        {
            var client = Server.Private();
            var task = QcTests.Submit(new byte[] { 8 });
            using (var sink = new SmtpSink())
            {
                var config = client.GetReportConfig();
                config.EmailServerHost = "localhost";
                config.EmailServerPort = sink.Port;
                config.EmailServerFromAddress = "qc@localhost";
                // The sink speaks plain SMTP with neither authentication nor TLS, so credentials
                // are off and SSL is disabled.
                config.EmailServerCredentialsType = CredentialsType.None;
                config.EmailServerUseSsl = false;
                client.SetReportConfig(config);

                client.EmailReport2(new[] { task.Id }, "mail_{1}", ReportFormatType.XML, "operator@localhost", true, null, null);

                // Message completes when the sink's conversation ends; the whole DATA text is then
                // searched for the subject, the attachment name and the stylesheet name.
                Assert.True(sink.Message.Wait(TimeSpan.FromSeconds(30)));
                Assert.Contains("Subject: Quameroer report mail_" + task.Id, sink.Message.Result);
                Assert.Contains("mail_" + task.Id + ".xml", sink.Message.Result);
                Assert.Contains("report.xsl", sink.Message.Result);
            }
        }

        [Fact]
        public void APurgeRemovesOnlyTheTasksCompletedBeforeTheDate()
        {
            var client = Server.Private();
            var old = QcTests.Submit(new byte[0]);
            var recent = QcTests.Submit(new byte[] { 1 });
            // Midpoint of the two completion times: old at 10:00:00 and recent at 10:00:04 give
            // 10:00:02, so the purge should remove old and keep recent.
            var between = old.CompletedDate.AddTicks((recent.CompletedDate - old.CompletedDate).Ticks / 2);
            Assert.True(client.NumberOfTasksOlderThan(0) >= 2);

            client.PurgeTasksCompletedBeforeDate(between);

            Assert.Null(client.GetTask(old.Id));
            Assert.NotNull(client.GetTask(recent.Id));
            Assert.ThrowsAny<Exception>(() => client.PurgeTasksCompletedBeforeDateInternal(between, 1501));
        }
    }
}
