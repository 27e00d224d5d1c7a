/*
 * Carries the type code and name of a newly created scheduled activity as event data; both values
 * are set once in the constructor.
 */
using System;

namespace Lorbemex.OBRAZO.WTaskScheduler
{
    public class AttivitaPianificataCreataEventArgs : EventArgs
    {
        public int TipoAttivita { get; private set; }
        public string NomeAttivita { get; private set; }

        public AttivitaPianificataCreataEventArgs(int tipoAttivita, string nomeAttivita)
        {
            TipoAttivita = tipoAttivita;
            NomeAttivita = nomeAttivita;
        }
    }
}
