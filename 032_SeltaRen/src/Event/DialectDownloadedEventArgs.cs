/*
 * Reports a dialect download: one constructor sets only Dialetto and the other sets only Error, so
 * the one not passed stays null. The handler in MappaturaDatiPresenter tests Dialetto for null.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace SeltaRen.Event
{
    public class DialectDownloadedEventArgs : EventArgs
    {
        public DialectDownloadedEventArgs(IDownloadDialectItem dialect)
        {
            Dialetto = dialect;
        }

        public DialectDownloadedEventArgs(Exception error)
        {
            Error = error;
        }

        public IDownloadDialectItem Dialetto { get; private set; }
        public Exception Error { get; private set; }
    }
}
