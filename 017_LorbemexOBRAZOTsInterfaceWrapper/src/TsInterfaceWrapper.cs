/*
 * Forwards SOAP message calls to a remote service over a basic HTTP channel, created once per
 * wrapper from the given address. The synchronous and the task-returning methods both use that
 * same channel.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.TsInterfaceWrapper.TsInterface;

namespace Lorbemex.Obrazo.TsInterfaceWrapper
{
    public class TsInterfaceWrapper : ITsInterface
    {
        private ITsInterface _client;

        public TsInterfaceWrapper(string uri)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // Replies up to 50,000,000 bytes are accepted, and each timeout set below is ten
            // minutes.
            binding.MaxReceivedMessageSize = 50000000;
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.OpenTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            binding.CloseTimeout = new TimeSpan(0, 10, 0);

            EndpointAddress address = new EndpointAddress(uri);
            ChannelFactory<ITsInterface> factory = new ChannelFactory<ITsInterface>(binding, address);
            _client = factory.CreateChannel();
        }

        public string SendMessage(string headMessage, string bodyMessage, string MAC)
        {
            return _client.SendMessage(headMessage.ToString(), bodyMessage.ToString(), MAC);
        }

        public Task<string> SendMessageAsync(string headMessage, string bodyMessage, string MAC)
        {
            // Runs the blocking call on a thread-pool task instead of the channel's own async
            // operation.
            return Task.Run(() => _client.SendMessage(headMessage, bodyMessage, MAC));
        }
    }
}
