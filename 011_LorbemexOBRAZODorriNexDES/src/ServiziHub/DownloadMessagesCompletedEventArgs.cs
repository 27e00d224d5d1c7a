/*
 * Reports the outcome of fetching messages for one stored document. HubMessagesDownloader passes
 * the messages with a null error on success, or null messages with the exception on failure.
 * Document and Identity are set either way.
 */
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public class DownloadMessagesCompletedEventArgs : EventArgs
    {
        public DownloadMessagesCompletedEventArgs(Lorbemex.OBRAZO.DorriNex.DES.Model.SvcIdentità identity, Data.HUB_Documento document, IEnumerable<Model.SvcHubMessaggio> messages, Exception error)
        {
            Identity = identity;
            Document = document;
            Messages = messages;
            Error = error;
        }

        public Data.HUB_Documento Document { get; private set; }

        public Exception Error { get; private set; }

        public OBRAZO.DorriNex.DES.Model.SvcIdentità Identity { get; private set; }

        public IEnumerable<Model.SvcHubMessaggio> Messages { get; private set; }
    }
}
