namespace TalviTra.Charts {
    using System.ComponentModel;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Fatturato per Zona del cliente.
    /// </summary>
    internal class FatturatoPerZona : StatisticaFatturatoCliente {

        public FatturatoPerZona() : base("FatturatoPerZona", new FatturatoPerZonaTableAdapter()) {
        }

        public FatturatoPerZona(IContainer container) : this() {
            container.Add(this);
        }
    }
}
