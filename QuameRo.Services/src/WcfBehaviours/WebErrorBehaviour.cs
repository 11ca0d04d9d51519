using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace QuameRo.Services.WcfBehaviours
{
    /// <summary>
    /// An endpoint without SOAP envelopes (webHttp) can't write a fault: an error there answers an HTTP
    /// status with the error's message instead, 403 for an operation the licence makes unavailable
    /// (OperationUnavailableBehaviour's FaultException), 500 for any other.
    /// </summary>
    public class WebErrorBehaviour : IEndpointBehavior, IErrorHandler
    {
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void Validate(ServiceEndpoint endpoint) { }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (fault != null)
            {
                return;
            }
            fault = Message.CreateMessage(version, null, (object)error.Message);
            fault.Properties[HttpResponseMessageProperty.Name] = new HttpResponseMessageProperty
            {
                StatusCode = error is FaultException ? HttpStatusCode.Forbidden : HttpStatusCode.InternalServerError
            };
        }
    }
}
