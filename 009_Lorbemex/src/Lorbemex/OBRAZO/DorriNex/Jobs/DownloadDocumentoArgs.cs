using System;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Event data for one downloaded document; Error is set only through the two-argument
    /// constructor, and then Documento is null.
    /// </summary>
    public class DownloadDocumentoArgs : EventArgs
    {
        public DownloadDocumentoArgs(HUB_Documento hubDocumento)
        {
            this.Documento = hubDocumento;
        }

        public DownloadDocumentoArgs(HUB_Documento hubDocumento, Exception error)
            : this(hubDocumento)
        {
            Error = error;
        }

        public HUB_Documento Documento { get; set; }
        public Exception Error { get; private set; }
    }
}
