namespace TalviTra.Charts {
    using System.ComponentModel;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Fatturato per Raggruppamento fatturato del cliente.
    /// </summary>
    internal class FatturatoPerRaggruppamentoFatturato : StatisticaFatturatoCliente {

        public FatturatoPerRaggruppamentoFatturato() : base("FatturatoPerRaggruppamentoFatturato", new FatturatoPerRaggruppamentoFatturatoTableAdapter()) {
        }

        public FatturatoPerRaggruppamentoFatturato(IContainer container) : this() {
            container.Add(this);
        }
    }
}
