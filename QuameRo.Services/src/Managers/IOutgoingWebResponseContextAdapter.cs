/*
 * Sets the status, Location, content type and extra headers of an outgoing web response through a
 * replaceable interface.
 */
using System.Net;

namespace QuameRo.Services.Managers
{
    public interface IOutgoingWebResponseContextAdapter
    {
        HttpStatusCode StatusCode { get; set; }
        string Location { get; set; }
        string ContentType { get; set; }
        void AddHeader(string name, string value);
    }
}
