/*
 * Carries the outcome of reading accountants as a result, an error or neither, since the
 * parameterless constructor leaves both AziendaHub and Error null. Each property can be set only
 * through a constructor.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace SeltaRen.Event
{
    public class LetturaCommercialistiCompletedEventArgs : EventArgs
    {
        public LetturaCommercialistiCompletedEventArgs()
        {
        }

        public LetturaCommercialistiCompletedEventArgs(IAziendeResultItem aziendaHub)
        {
            AziendaHub = aziendaHub;
        }

        public LetturaCommercialistiCompletedEventArgs(Exception error)
        {
            Error = error;
        }

        public IAziendeResultItem AziendaHub { get; private set; }
        public Exception Error { get; private set; }
    }
}
