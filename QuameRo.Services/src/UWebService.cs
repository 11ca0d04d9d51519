/*
 * Serves the browser GUI as static files over HTTP, resolving each request path inside a gui
 * directory two levels above the service's own location. Startup must run first, because it fills
 * the static mimetypes map from the mime.types file, and GetFile reads that map for Content-Type.
 * GetFile redirects two URL forms and maps the remaining path to a file. It refuses any result
 * outside the gui directory and streams the file through the injected web content manager, which
 * decides whether the resource exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text.RegularExpressions;
using QuameRo.Services.Managers.UserInterface;
using VCUtils;

namespace QuameRo.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class UWebService : Service, IUWebService
    {
        readonly IWebContentManager _webContentManager;
        public UWebService(IWebContentManager webContentManager)
        {
            _webContentManager = webContentManager;
        }

        /// <summary>
        /// Maps an extension without its dot to a MIME type; because it is static, every instance
        /// shares it.
        /// </summary>
        static Dictionary<string, string> mimetypes = new Dictionary<string, string>();

        public override void Startup()
        {
            using (StreamReader sr = new StreamReader(File.Open(VCUtils.VCUtils.GetOurLocation() + @"\mime.types", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                char[] sep = new char[2] { ' ', '\t' };
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Lines starting with '#' are skipped as comments; a line with a type but no
                    // extensions adds nothing.
                    if (Regex.Matches(line, "^#").Count != 1)
                    {
                        string[] mt = line.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                        if (mt.Length > 1)
                        {
                            for (int i = 1; i < mt.Length; i++)
                            {
                                try
                                {
                                    // A line such as "text/html html htm" maps both html and htm
                                    // to text/html; a repeated extension throws ArgumentException,
                                    // which is swallowed, so the first mapping wins.
                                    mimetypes.Add(mt[i], mt[0]); ;
                                }
                                catch (ArgumentException) { }
                            }
                        }
                    }
                }
            }
        }

        public Stream GetFile()
        {
            string mimetype = "text/plain";
            Uri u = OperationContext.Current.IncomingMessageHeaders.To;

            string fn = u.AbsolutePath;

            string loc = VCUtils.VCUtils.GetOurLocation();
            if (fn.Contains("/UWebService.svc/gui"))
            {
                return Redirect(u, "/UWebService.svc/gui", "");  //No leading slash, since our Uri may be host:port, which already ends with a slash
            }
            // /index.html is redirected to /, and / is then served as index.html below, so the two
            // never redirect back and forth.
            if (fn.Equals("/index.html"))
            {
                return Redirect(u, "/index.html", "/");
            }
            if (fn.Equals("/"))
            {
                fn = "/index.html";
            }

            // 
            // Setup path of GUI
            // Should just be the same as ./gui + fn
            //
            DirectoryInfo di = new DirectoryInfo(loc);
            di = di.Parent;
            di = di.Parent;
            fn = fn.Substring(1);   // Remove leading slash, given Microsoft's lame path behaviour
            // Percent escapes are decoded before the path is combined and made absolute, so an
            // encoded .. segment is resolved too and then meets the containment check below.
            fn = Uri.UnescapeDataString(fn);
            fn = fn.Replace("/", @"\");
            string guiDir = Path.GetFullPath(Path.Combine(di.FullName, "gui"));
            fn = Path.Combine(guiDir, fn);

            //
            // Fully evaluate path
            //
            fn = Path.GetFullPath(fn);

            //
            // Evaluate error condition
            //

            string error = null;
            // The prefix ends with a separator so that a sibling such as gui2\x does not pass as
            // inside gui; the comparison ignores case, as Windows paths do.
            string guiPrefix = guiDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? guiDir : guiDir + Path.DirectorySeparatorChar;
            if (!fn.StartsWith(guiPrefix, StringComparison.OrdinalIgnoreCase))
            {
                error = string.Format("Access to {0} denied", fn);
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
            }
            else if (!_webContentManager.ResourceExists(fn))
            {
                error = string.Format("File {0} does not exist", fn);
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            if (error != null)
            {
                MemoryStream me = new MemoryStream();
                StreamWriter se = new StreamWriter(me);
                se.Write(error);
                se.Flush();
                WebOperationContext.Current.OutgoingResponse.ContentType = mimetype;
                WebOperationContext.Current.OutgoingResponse.ContentLength = me.Length;
                // The stream is rewound after writing so the body is read from its start;
                // Content-Length is the number of bytes written.
                me.Seek(0, SeekOrigin.Begin);
                return me;
            }

            // Get extension of filename
            FileInfo fi = new FileInfo(fn);
            string extension = fi.Extension;

            try
            {
                // Extension ".js" looks up "js"; a missing key, or a file with no extension
                // (Substring on an empty string throws), leaves text/plain.
                mimetype = mimetypes[extension.Substring(1)];
                
            }
            catch (Exception)
            {
            }

            WebOperationContext.Current.OutgoingResponse.ContentType = mimetype;

            var file = _webContentManager.GetResource(fn);
            // Content-Length comes from the stream that the content manager returns.
            WebOperationContext.Current.OutgoingResponse.ContentLength = file.Length;
            return file;
        }


        private Stream Redirect(Uri original, string from, string to)
        {
            MemoryStream me = new MemoryStream();
            // Replace acts on the whole absolute URI, so every occurrence of from is rewritten,
            // not only the one in the path.
            string locuri = original.AbsoluteUri.Replace(from, to);
            StreamWriter se = new StreamWriter(me);
            se.Write("This paged has moved to <a href='" + locuri + "'>" + locuri + "</a>");
            se.Flush();
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/plain";
            WebOperationContext.Current.OutgoingResponse.ContentLength = me.Length;
            WebOperationContext.Current.OutgoingResponse.Location = locuri;
            // The 301 status with the Location header points the client at the new address; the
            // text body repeats that address as a link.
            WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.MovedPermanently;
            me.Seek(0, SeekOrigin.Begin);
            return me;
        }

    }
}
