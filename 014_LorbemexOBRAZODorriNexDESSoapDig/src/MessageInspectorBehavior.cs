using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva
{
    /// <summary>
    /// Comportamento dell'endpoint che scrive nella traccia le richieste SOAP inviate e le risposte ricevute.
    /// </summary>
    internal class MessageInspectorBehavior : IEndpointBehavior, IClientMessageInspector
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request = Traccia(request);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            reply = Traccia(reply);
        }

        // Il messaggio si legge una volta sola: se ne traccia una copia e si restituisce l'altra.
        private static Message Traccia(Message message)
        {
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            Trace.WriteLine(buffer.CreateMessage().ToString());
            return buffer.CreateMessage();
        }
    }
}
