/*
 * Exports and imports templates as XML over HTTP. GetTemplates parses a comma-separated id list,
 * fetches those templates, serialises them with DataContractSerializer into an indented XML memory
 * stream and sets download headers with a generated file name. PutTemplates reads a multipart
 * upload, upgrades its XML through SoapApiService, and saves each template over an existing one of
 * the same name or as a new template, then redirects the browser with a result message. Both fetch
 * the process-wide SoapApiService instance per call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml;
using HttpMultipartParser;

using VCUtils;
using DalleTra;

namespace QuameRo.Services
{
    [ServiceBehavior( InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true )]
    public class TemplateImportExportService : Service, ITemplateImportExportService
    {
        public override void Startup()
        {
        }

        public Stream GetTemplates(string ids)
        {
            SoapApiService sas = SoapApiService.GetInstance();

            // Get the templates by id
            var templateIds = (ids ?? "").Split( new [] {','}, StringSplitOptions.RemoveEmptyEntries ).Select( int.Parse );
            var exportTemplates = new Templates();
            foreach (var template in sas.GetTemplatesById(templateIds.ToArray()))
            {
                exportTemplates.Add( template );
            }

            // Tell the response HTTP headers what we are sending and how
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            // The filename* form with UTF-8'' lets browsers decode a percent-encoded non-ASCII
            // template name.
            WebOperationContext.Current.OutgoingResponse.Headers.Add( "Content-Disposition", "attachment; filename*=UTF-8''" + generateExportFilename( exportTemplates ) );

            // Write into a memory stream that will be returned to the client. That client will read & stream the response back to the
            // browser, which in turn will write the file to disk, to the directory chosen in the browser dialog.
            var dcs = new System.Runtime.Serialization.DataContractSerializer(typeof(Templates));
            var xws = new XmlWriterSettings { Indent = true };
            var stream = new MemoryStream();
            // Disposing the writer flushes the XML into the stream; the stream is then rewound so
            // the client reads from the start.
            using ( var xw = XmlWriter.Create( stream, xws ) )
            {
                dcs.WriteObject( xw, exportTemplates );
            }
            stream.Seek( 0, SeekOrigin.Begin );
            return stream;
        }

        /// <summary>
        /// Example: one template named Daily gives "Daily_" plus the timestamp and ".xml"; none or
        /// two or more give "templates_" plus the timestamp. Commas are encoded as %2C because
        /// UrlPathEncode leaves them as they are.
        /// </summary>
        private string generateExportFilename( IList<Template> t )
        {
            string filename = DateTime.Now.ToString( "yyyy-MM-dd_HH-mm-ss" ) + ".xml";

            if ( t.Count == 1 )
                filename = t.FirstOrDefault().Name + "_" + filename;
            else
                filename = "templates_" + filename;

            return System.Web.HttpUtility.UrlPathEncode(filename).Replace(",", "%2C");
        }

        public void PutTemplates(Stream stream)
        {
            var result = "";
            bool isError = false;

            try
            {
			    SoapApiService sas = SoapApiService.GetInstance();

                // Use HttpMultiParser to get the boundary out of the request body
                var parser = new MultipartFormDataParser( stream ); // HttpMultipartParser

                // A missing or unparsable overwrite field, or no uploaded file, throws and ends in
                // the catch below.
                var overwrite = bool.Parse( parser.Parameters[ "overwrite" ].Data );
                var xmlStream = parser.Files.First().Data;

                // Upgrade the XML, for good measure
			    var upgradedXmlStream = sas.UpgradeTemplates( xmlStream );

                // Deserialise ready to import them
                var ser = new System.Runtime.Serialization.DataContractSerializer(typeof(Templates));
                var importTemplates = (Templates)ser.ReadObject( upgradedXmlStream );

                // Templates are saved one at a time, so earlier saves stay in place if a later one
                // fails.
                foreach ( var t in importTemplates.ToList() )
                {
                    // Check existing template name
                    bool alreadyExists = false;
                    bool overwriteOnImport = false;
                    int id = 0;
                    // Names are listed again for each template, so a name saved earlier in this
                    // import also matches; the first exact, case-sensitive match wins.
                    foreach ( var templateRef in sas.ListTemplates().ToList() )
                    {
                        if ( templateRef.Name.Equals( t.Name ) )
                        {
                            alreadyExists = true;
                            id = templateRef.Id;
                            break;
                        }
                    }

                    if ( alreadyExists )
                    {
                        if ( overwrite )
                        {
                            overwriteOnImport = true;
                            t.Id = id;
                        }
                        else
                        {
                            // Rename to avoid name clash
                            t.Name = String.Format( "{0} (imported {1:yyyy-MM-dd HH:mm:ss})", t.Name, DateTime.Now );
                        }
                    }

                    // When not overwriting, a new template is created first and its id taken, so
                    // the save writes the imported content into that new template.
                    if ( !overwriteOnImport )
                    {
                        // Reset ID, if it previously had one from templateRef (going to create a new template).
                        var newTemplate = sas.NewTemplate();
                        t.Id = newTemplate.Id;
                    }

                    // Duplicates are allowed because a renamed or overwritten name may still
                    // coincide with another template.
                    sas.SaveTemplate( t, allowDuplicateNames: true );
                }

                int templateCount = importTemplates.ToList().Count;

                if ( templateCount == 1 )
                    result = "1 Template imported.";
                else
                    result = templateCount.ToString() + " Templates imported.";
            }
            catch ( Exception e )
            {
                VCUtils.VCUtils.LogWarn("PutTemplates exception: {0}", e);
                result = "Import failed, invalid XML file.";
                isError = true;
            }

            // Success and failure both redirect; isError and the encoded message go in the query
            // string, followed by the templates fragment.
            WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Found; // 302
            WebOperationContext.Current.OutgoingResponse.Location = "/?isError=" + isError + "&response=" + System.Web.HttpUtility.UrlPathEncode(result) + "#templates";
        }
    }
}
