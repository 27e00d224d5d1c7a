/*
 * Event payload carrying one flag, set at construction and read-only afterwards.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.UI.Event
{
    public class CredenzialiVerificateArgs : EventArgs
    {
        public bool Valide { get; private set; }

        public CredenzialiVerificateArgs(bool valide)
        {
            Valide = valide;
        }
    }
}
