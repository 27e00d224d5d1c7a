using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;

namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// History writer whose rows are tagged DorriNexAttivo. All writing logic is in the base class.
    /// </summary>
    public class DorriNexAttivoActivityHistoryWriter : ActivityHistoryWriter
    {
        public DorriNexAttivoActivityHistoryWriter(System.AsyncLazy<ITSHubConfiguration> configuration) : base(configuration)
        {
        }

        protected override TipoAttivitaPianificata Tipo
        {
            get { return TipoAttivitaPianificata.DorriNexAttivo; }
        }
    }
}
