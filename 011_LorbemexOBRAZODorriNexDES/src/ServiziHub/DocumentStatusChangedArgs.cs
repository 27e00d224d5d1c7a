using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.Data;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    /// <summary>
    /// Pairs a locally stored document with the copy the hub returned, so handlers can compare the
    /// two.
    /// </summary>
    public class DocumentStatusChangedArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentStatusChangedArgs" /> class.
        /// </summary>
        /// <param name="localDocument">The document.</param>
        public DocumentStatusChangedArgs(HUB_Documento localDocument, SvcHubDocumento remoteDocument)
        {
            // Both values are stored as given, and neither is checked for null.
            LocalDocument = localDocument;
            RemoteDocument = remoteDocument;
        }

        /// <summary>
        /// Gets the local document for which the status changed.
        /// </summary>
        public HUB_Documento LocalDocument { get; private set; }

        public SvcHubDocumento RemoteDocument { get; private set; }

    }

}
