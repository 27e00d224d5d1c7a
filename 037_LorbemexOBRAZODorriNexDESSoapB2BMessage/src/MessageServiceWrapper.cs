using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BMessage
{
    /// <summary>
    /// Wraps the hub's message SOAP port behind IHubMessageWebService. Every call builds its own
    /// Auth from the SvcIdentità passed in.
    /// </summary>
    public class MessageServiceWrapper : IHubMessageWebService
    {
        private MessageService.B2BMessageApiPortType_v1Client _clientMessage;

        public MessageServiceWrapper(string uri)
        {
            // The same MTOM, SOAP 1.2 and https binding as the hub ports. Replies carry the message
            // content, up to 1024 * 1024 * 5 bytes.
            MtomMessageEncodingBindingElement mtomEncoding = new MtomMessageEncodingBindingElement();
            mtomEncoding.MessageVersion = MessageVersion.Soap12;
            HttpsTransportBindingElement transportHttp = new HttpsTransportBindingElement();
            transportHttp.MaxReceivedMessageSize = 1024 * 1024 * 5;

            _clientMessage = new MessageService.B2BMessageApiPortType_v1Client(
                new CustomBinding(mtomEncoding, transportHttp), new EndpointAddress(uri));
        }

        /// <summary>
        /// All the messages of the document, from the epoch on.
        /// </summary>
        public Task<IEnumerable<SvcHubMessaggio>> DownloadMessages(SvcIdentità identity, Guid id)
        {
            return DownloadMessages(identity, id, EpochDateTimeExtensions.UNIX_EPOCH);
        }

        /// <summary>
        /// The messages of the document after fromDate, which must be of kind UTC or unspecified.
        /// </summary>
        public async Task<IEnumerable<SvcHubMessaggio>> DownloadMessages(SvcIdentità identity, Guid id, DateTime fromDate)
        {
            var response = await _clientMessage.downloadMessagesAsync(new MessageService.downloadMessages
            {
                auth = new MessageService.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                },
                hubId = id.ToString(),
                timestampFrom = fromDate.ToEpochMilliseconds()
            });

            // A reply without the messages element means the document has none.
            return (response.messages ?? new MessageService.Message[0])
                .Select(x => new SvcHubMessaggio()
                {
                    Id = x.id,
                    Name = x.name,
                    Type = x.type,
                    Description = x.description,
                    SdiId = x.sdiId,
                    SdiType = x.sdiType,
                    Size = x.size,
                    Timestamp = x.timestamp.ToEpochDateTime(),
                    Content = x.content,
                }).ToList();
        }
    }
}
