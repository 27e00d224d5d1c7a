using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// Contiene i dati relativi al completamento dell'upload di un CSV.
    /// </summary>
    public class UploadCSVCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento dell'upload di un CSV.
        /// </summary>
        /// <param name="csv">Il CSV caricato sul server.</param>
        /// <param name="hubDocument">Il <see cref="SvcHubDocumento"/> contenente il documento appena caricato sulla piattaforma DorriNex.</param>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di upload.</param>
        public UploadCSVCompletedEventArgs(ImportFileCSV csv, SvcHubDocumento hubDocument, SvcIdentità identity)
        {
            // Both fields stay null on success, so subscribers can test Error for null to tell a
            // completed upload from a failed one.
            CSV = csv;
            // May be null when built through the error constructor, which chains here passing null
            // for the hub document.
            HubDocument = hubDocument;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento dell'upload di un CSV, nel quale l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="csv">Il CSV che non è stato caricato sul server.</param>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di upload.</param>
        /// <param name="error">Eventuale errore generato durante il caricamento.</param>
        public UploadCSVCompletedEventArgs(ImportFileCSV csv, SvcIdentità identity, Exception error)
            : this(csv, null, identity)
        {
            // Set after the chained constructor runs, so HubDocument is null whenever Error is
            // set.
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// Documento caricato sul server.
        /// </summary>
        public ImportFileCSV CSV { get; private set; }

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
