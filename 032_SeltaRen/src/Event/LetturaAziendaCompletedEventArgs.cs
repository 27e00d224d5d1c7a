/*
 * Carries the result of reading a company: the success constructor sets only AziendaHub and the
 * failure constructor sets only Error, so the property not passed stays null.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace SeltaRen.Event
{
    public class LetturaAziendaCompletedEventArgs : EventArgs
    {
        public LetturaAziendaCompletedEventArgs(IAziendeResultItem aziendaHub)
        {
            AziendaHub = aziendaHub;
        }

        public LetturaAziendaCompletedEventArgs(Exception error)
        {
            Error = error;
        }

        public IAziendeResultItem AziendaHub { get; private set; }
        public Exception Error { get; private set; }
    }
}
