/*
 * Carries the outcome of a company read. Each constructor sets only one property: either the
 * result item or the error, so the other stays null.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace MelnoRa.Event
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

        public Exception Error { get; private set; }

        public IAziendeResultItem AziendaHub { get; private set; }
    }
}
