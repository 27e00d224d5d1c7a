/*
 * Reports the outcome of one document download to Hub's DownloadDocumentCompleted subscribers. The
 * first constructor carries the downloaded document on success. The second carries the hub id as
 * text and the exception, leaving Document null. Identity is set in both cases.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public class DownloadDocumentCompletedEventArgs : EventArgs
    {
        public DownloadDocumentCompletedEventArgs(Lorbemex.OBRAZO.DorriNex.DES.Model.SvcIdentità identity, Lorbemex.OBRAZO.DorriNex.DES.Model.SvcHubDocumento documents)
        {
            Document = documents;
            Identity = identity;
        }

        public DownloadDocumentCompletedEventArgs(Lorbemex.OBRAZO.DorriNex.DES.Model.SvcIdentità identity, string hubId, Exception error)
        {
            Error = error;
            HubId = hubId;
            Identity = identity;
        }

        public Model.SvcHubDocumento Document { get; private set; }

        public Exception Error { get; private set; }

        public string HubId { get; set; }

        public OBRAZO.DorriNex.DES.Model.SvcIdentità Identity { get; private set; }

    }
}
