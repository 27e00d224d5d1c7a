namespace TalviTra.Charts {
    using System.ComponentModel;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Fatturato per Provincia del cliente.
    /// </summary>
    internal class FatturatoPerProvincia : StatisticaFatturatoCliente {

        public FatturatoPerProvincia() : base("FatturatoPerProvincia", new FatturatoPerProvinciaTableAdapter()) {
        }

        public FatturatoPerProvincia(IContainer container) : this() {
            container.Add(this);
        }
    }
}
