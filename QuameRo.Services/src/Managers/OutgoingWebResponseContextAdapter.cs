/*
 * Passes the status code, Location, content type and extra headers straight to the outgoing
 * response of WebOperationContext.Current, so it works only while a WCF web operation is running.
 */
using System.Net;
using System.ServiceModel.Web;

namespace QuameRo.Services.Managers
{
    /// <summary>The response of the current REST call.</summary>
    public class OutgoingWebResponseContextAdapter : IOutgoingWebResponseContextAdapter
    {
        private static OutgoingWebResponseContext Response
        {
            // Looked up on each access, so every call reaches the current request's response;
            // outside an operation, Current is null.
            get { return WebOperationContext.Current.OutgoingResponse; }
        }

        public HttpStatusCode StatusCode
        {
            get { return Response.StatusCode; }
            set { Response.StatusCode = value; }
        }

        public string Location
        {
            get { return Response.Location; }
            set { Response.Location = value; }
        }

        public string ContentType
        {
            get { return Response.ContentType; }
            set { Response.ContentType = value; }
        }

        public void AddHeader(string name, string value)
        {
            Response.Headers.Add(name, value);
        }
    }
}
