namespace TalviTra.Charts {
    using System.ComponentModel;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Fatturato totale per cliente.
    /// </summary>
    internal class Fatturato : StatisticaFatturatoCliente {

        public Fatturato() : base("Fatturato", new FatturatoTableAdapter()) {
        }

        public Fatturato(IContainer container) : this() {
            container.Add(this);
        }
    }
}
