using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;

namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// History writer whose rows are tagged DorriNexPassivo. All writing logic is in the base class.
    /// </summary>
    public class DorriNexPassivoActivityHistoryWriter : ActivityHistoryWriter
    {
        public DorriNexPassivoActivityHistoryWriter(System.AsyncLazy<ITSHubConfiguration> configuration) : base(configuration)
        {
        }

        protected override TipoAttivitaPianificata Tipo
        {
            get { return TipoAttivitaPianificata.DorriNexPassivo; }
        }
    }
}
