/*
 * When applied to an operation, it replaces the dispatcher's invoker with one that throws a
 * FaultException carrying the given reason on every invoke path, so the service method never runs.
 * The wrapped invoker is kept only to allocate inputs, so the request is still read into the
 * operation's parameter array before the fault is raised. The client, binding and validation hooks
 * do nothing.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace QuameRo.Services.WcfBehaviours
{
    /// <summary>The operation answers a FaultException with the reason instead of running.</summary>
    public class OperationUnavailableBehaviour : IOperationBehavior
    {
        private readonly string _reason;

        public OperationUnavailableBehaviour(string reason)
        {
            _reason = reason;
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            // The previous invoker is passed in so its input layout can still be used.
            dispatchOperation.Invoker = new UnavailableInvoker(_reason, dispatchOperation.Invoker);
        }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
        public void Validate(OperationDescription operationDescription) { }

        private class UnavailableInvoker : IOperationInvoker
        {
            private readonly string _reason;
            private readonly IOperationInvoker _operation;

            public UnavailableInvoker(string reason, IOperationInvoker operation)
            {
                _reason = reason;
                _operation = operation;
            }

            /// <summary>
            /// True makes the dispatcher call Invoke rather than the Begin/End pair, and all three
            /// throw.
            /// </summary>
            public bool IsSynchronous { get { return true; } }

            public object[] AllocateInputs()
            {
                // Delegated so the inputs array matches the operation's parameters.
                return _operation.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                throw new FaultException(_reason);
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                throw new FaultException(_reason);
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                throw new FaultException(_reason);
            }
        }
    }
}
