using System;
using Lorbemex.OBRAZO.ActivityHistory.Model;

namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// Attività pianificata del ciclo attivo: esegue DorriNexAttivo.exe. L'ID di riferimento è
    /// fisso, così una nuova pianificazione sostituisce la precedente.
    /// </summary>
    public class DORRINEXAttivoConfig : IAttivitaPianificataConfig
    {
        public TipoAttivitaPianificata TipoAttivita
        {
            get { return TipoAttivitaPianificata.DORRINEXAttivo; }
        }

        public Guid IDRefAttivita
        {
            get { return new Guid("7EEE52FD-96D4-4421-938A-E54CD45318F6"); }
        }

        public string BackGroudExeName
        {
            get { return "DorriNexAttivo.exe"; }
        }
    }
}
