using System;
using System.Xml;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace DalleTra
{
    // Accept an XML schema document, and return a transformed version:
    using XmlTrans = Func<XmlDocument,XmlDocument>;

    // It's not a Tuple without Item1/Item2 accessors defined:
    using ApiTrans = System.Tuple<System.Func<System.Xml.XmlDocument, System.Xml.XmlDocument>, System.Func<System.Xml.XmlDocument, System.Xml.XmlDocument>>;

    // Use friendlier names for each half of the tuple (one per direction):
    class Version : ApiTrans
    {
        /// <summary>
        /// Either direction may be null, meaning that version needs no conversion that way.
        /// </summary>
        public Version(XmlTrans req=null, XmlTrans res=null)
            : base(req, res) {}
        private XmlTrans Request { get { return Item1; } }
        private XmlTrans Response { get { return Item2; } }
    }

    /// <summary>
    /// Rewrites each incoming request and outgoing reply so a client on an older API version sees
    /// the XML shape it expects.
    /// </summary>
    class MessageTranslationInspector : IDispatchMessageInspector
    {
        private XmlTrans xformReq, xformRes;
        /// <summary>
        /// The transform chains are built once per inspector; either may be null when no conversion
        /// applies.
        /// </summary>
        public MessageTranslationInspector(int version) {
            xformReq = ApiVersions.RequestXform(version);
            xformRes = ApiVersions.ResponseXForm(version);
        }
        public object AfterReceiveRequest(
                ref Message request,
                IClientChannel channel,
                InstanceContext instanceContext)
        {
            if (xformReq != null)
                request = Transform(request, xformReq);
            // No correlation state is needed, since the reply transform depends only on the
            // configured version.
            return null;
        }
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            if (xformRes != null)
                reply = Transform(reply, xformRes);
        }

        private Message Transform(Message m, XmlTrans xform)
        {

            // Empty and fault messages are passed through untouched; faults are not rewritten into
            // the old shapes.
            if (m == null || m.IsEmpty || m.IsFault) return m;
            
            // If the message is involved in an HTTP(S) transaction, find the
            // HttpResponseMessageProperty (if it exists), so as to be able to
            // check whether the content type is application/xml (or something
            // else, in which case it's probably a WSDL:
            var property=m.Properties.Values.OfType<HttpResponseMessageProperty>().SingleOrDefault();
            if (property != null) {
                // A missing Content-Type counts as non-XML, so the message is returned unchanged.
                if (!(property.Headers["Content-Type"] ?? "").Contains("xml"))
                    return m;
            }

            // Transform the message into an XML Document:
            XmlDocument d = new XmlDocument();
            using (XmlWriter writer = d.CreateNavigator().AppendChild()) {
                // Writing the message consumes it, which is why a new message is built below
                // instead of returning m.
                m.WriteMessage(writer);
            }

            // Run the request/response converter transformation specific to
            // the requested (old) API version:
            XmlReader transformedXml = new XmlNodeReader(xform(d));

            // Read the XML back in as a message, buffered so that its body can be written when sent:
            Message r=Message.CreateMessage(transformedXml, 32767, m.Version).CreateBufferedCopy(int.MaxValue).CreateMessage();
            // CreateMessage reads only the envelope, so headers and properties such as the HTTP
            // response property are copied back from the original.
            r.Headers.Clear();
            r.Headers.CopyHeadersFrom(m.Headers);
            r.Properties.Clear();
            r.Properties.CopyProperties(m.Properties);
            return r;
        }
    }

    /// <summary>
    /// Service behaviour that pins a host to one API version: every endpoint dispatcher gets an
    /// inspector for targetVersion.
    /// </summary>
    public class AddMessageVersioningBehaviour : IServiceBehavior
    {
        private int targetVersion;
        private bool allowWsdl;
        public AddMessageVersioningBehaviour(int targetVersion, bool allowWsdl)
        {
            this.targetVersion = targetVersion;
            this.allowWsdl = allowWsdl;
        }

        public void AddBindingParameters(
                ServiceDescription sd,
                ServiceHostBase shb,
                System.Collections.ObjectModel.Collection<ServiceEndpoint> eps,
                BindingParameterCollection bps)
        {
            // Optionally disable WSDL:
            var metadata = sd.Behaviors.Find<System.ServiceModel.Description.ServiceMetadataBehavior>();
            // Only applies when a metadata behaviour is already configured; none is added here.
            if (metadata != null)
                metadata.HttpGetEnabled = allowWsdl;
        }

        public void Validate(ServiceDescription sd, ServiceHostBase sh) {}

        public void ApplyDispatchBehavior(
                ServiceDescription sd,
                ServiceHostBase h)
        {
            // Add the message inspector, configured to the chosen API version:
            foreach (var cd in h.ChannelDispatchers.OfType<ChannelDispatcher>()) {
                foreach (var epd in cd.Endpoints) {
                    // One inspector per endpoint, each building its own transform chains from the
                    // shared versions table.
                    epd.DispatchRuntime.MessageInspectors.Add(
                        new MessageTranslationInspector(targetVersion));
                }
            }
        }
    }
}
