/*
 * Event data carrying a downloaded HUB_Documento and, when the operation failed, its exception;
 * the second constructor chains to the first, so Documento is set either way.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    
    public class CaricamentoDocumentoArgs : EventArgs
    {
        public CaricamentoDocumentoArgs(HUB_Documento hubDocumento)
        {
            this.Documento = hubDocumento;
        }

        public CaricamentoDocumentoArgs(HUB_Documento hubDocumento, Exception error)
            : this(hubDocumento)
        {
            Error = error;
        }

        public HUB_Documento Documento { get; set; }
        public Exception Error { get; private set; }
    }
}
