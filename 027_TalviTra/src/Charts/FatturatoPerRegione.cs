namespace TalviTra.Charts {
    using System.ComponentModel;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Fatturato per Regione del cliente.
    /// </summary>
    internal class FatturatoPerRegione : StatisticaFatturatoCliente {

        public FatturatoPerRegione() : base("FatturatoPerRegione", new FatturatoPerRegioneTableAdapter()) {
        }

        public FatturatoPerRegione(IContainer container) : this() {
            container.Add(this);
        }
    }
}
