/*
 * Carries the outcome of reading the accountants data: a result item, an error, or neither. Each
 * constructor sets at most one property.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace MelnoRa.Event
{
    public class LetturaCommercialistiCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Both properties stay null with this constructor.
        /// </summary>
        public LetturaCommercialistiCompletedEventArgs(){}

        public LetturaCommercialistiCompletedEventArgs(IAziendeResultItem aziendaHub)
        {
            AziendaHub = aziendaHub;
        }

        public LetturaCommercialistiCompletedEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; private set; }

        public IAziendeResultItem AziendaHub { get; private set; }
    }
}
