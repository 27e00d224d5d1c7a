using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// Contiene i dati relativi al completamento dell'upload di un documento.
    /// </summary>
    public class UploadDocumentCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento dell'upload di un documento.
        /// </summary>
        /// <param name="document">Il documento caricato sul server.</param>
        /// <param name="hubDocument">Il <see cref="SvcHubDocumento"/> contenente il documento appena caricato sulla piattaforma DorriNex.</param>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di upload.</param>
        public UploadDocumentCompletedEventArgs(HUB_Documento document, SvcHubDocumento hubDocument, SvcIdentità identity)
        {
            // On success Error stays null; subscribers can use that to tell success from failure.
            Document = document;
            // May be null when built through the error constructor, which chains here passing
            // null.
            HubDocument = hubDocument;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento dell'upload di un documento nel quale l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="document">Il documento che non è stato caricato sul server.</param>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di upload.</param>
        /// <param name="error">Eventuale errore generato durante il caricamento.</param>
        public UploadDocumentCompletedEventArgs(HUB_Documento document, SvcIdentità identity, Exception error) : this(document, null, identity)
        {
            // Set after the chained constructor, so HubDocument is null whenever Error is set.
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// Documento caricato sul server.
        /// </summary>
        public HUB_Documento Document { get; private set; }

        /// <summary>
        /// Eccezione verificatasi in caso di errore nel caricamento del documento.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// La rappresentazione del documento caricato sulla piattaforma DorriNex, contenente ad esempio l'id ed il progressivo.
        /// </summary>
        public SvcHubDocumento HubDocument { get; private set; }

        /// <summary>
        /// L'identità utilizzata per effettuare l'operazione di upload.
        /// </summary>
        public SvcIdentità Identity { get; private set; }

        #endregion ProprietàPubbliche
    }
}
