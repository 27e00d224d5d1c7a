using System;
using Lorbemex.OBRAZO.ActivityHistory.Model;

namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// Attività pianificata del ciclo passivo: esegue DorriNexPassivo.exe. L'ID di riferimento è
    /// fisso, così una nuova pianificazione sostituisce la precedente.
    /// </summary>
    public class DORRINEXPassivoConfig : IAttivitaPianificataConfig
    {
        public TipoAttivitaPianificata TipoAttivita
        {
            get { return TipoAttivitaPianificata.DORRINEXPassivo; }
        }

        public Guid IDRefAttivita
        {
            get { return new Guid("9E7FC479-8D8F-4710-B15D-61F4FB2EB354"); }
        }

        public string BackGroudExeName
        {
            get { return "DorriNexPassivo.exe"; }
        }
    }
}
