namespace TalviTra.Charts {
    using System;
    using System.ComponentModel;
    using System.Data;
    using TalviTra.Charts.ChartsDataSetTableAdapters;


    /// <summary>
    /// Corpo comune delle statistiche del fatturato per cliente: i parametri della query, il
    /// caricamento in background e il travaso nella tabella del ChartsDataSet. Le statistiche
    /// derivate danno solo la tabella (nome) e il TableAdapter con la loro query.
    /// </summary>
    internal abstract class StatisticaFatturatoCliente : SourceContainer, IStatistic {

        /// <summary>
        /// Query parameters. They are set by the caller before a refresh and read on the worker
        /// thread in Work.
        /// </summary>
        private int idAzienda;
        private Nullable<DateTime> dataDa;
        private Nullable<DateTime> dataA;
        private bool fattureAccompagnatorie;
        private bool fattureImmediate;
        private bool noteDiCredito;
        private bool fattureDifferite;
        private bool fattureFiscali;
        private bool scontriniNonFiscali;
        private bool scontriniFiscali;
        private bool ricevuteFiscali;
        private bool fattureAcconto;

        private readonly string tabella;
        private readonly FatturatoTableAdapterBase tableAdapter;
        private ChartsDataSet chartsDataSet;

        protected StatisticaFatturatoCliente(string tabella, FatturatoTableAdapterBase tableAdapter) {
            this.tabella = tabella;
            this.tableAdapter = tableAdapter;
            InitializeComponent();
        }

        #region IStatistic Members

        public int IdAzienda {
            get { return idAzienda; }
            set { idAzienda = value; }
        }

        public Nullable<DateTime> DataDa {
            get { return dataDa; }
            set { dataDa = value; }
        }

        public Nullable<DateTime> DataA {
            get { return dataA; }
            set { dataA = value; }
        }

        public bool FattureAccompagnatorie {
            get { return fattureAccompagnatorie; }
            set { fattureAccompagnatorie = value; }
        }

        public bool FattureImmediate {
            get { return fattureImmediate; }
            set { fattureImmediate = value; }
        }

        public bool NoteDiCredito {
            get { return noteDiCredito; }
            set { noteDiCredito = value; }
        }

        public bool FattureDifferite {
            get { return fattureDifferite; }
            set { fattureDifferite = value; }
        }

        public bool FattureFiscali {
            get { return fattureFiscali; }
            set { fattureFiscali = value; }
        }

        public bool ScontriniNonFiscali {
            get { return scontriniNonFiscali; }
            set { scontriniNonFiscali = value; }
        }

        public bool ScontriniFiscali {
            get { return scontriniFiscali; }
            set { scontriniFiscali = value; }
        }

        public bool RicevuteFiscali {
            get { return ricevuteFiscali; }
            set { ricevuteFiscali = value; }
        }

        public bool FattureAcconto {
            get { return fattureAcconto; }
            set { fattureAcconto = value; }
        }
        #endregion
        #region Work

        /// <summary>
        /// Runs on a background worker thread, so it only sets e.Result and leaves chartsDataSet,
        /// which bound controls read, untouched. The connection string is set on every run so the
        /// application's current connection is used.
        /// </summary>
        protected override void Work(object sender, DoWorkEventArgs e) {
            tableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
            // The flags are passed in the adapter's parameter order, not the property order:
            // FattureFiscali comes before FattureDifferite and NoteDiCredito, and RicevuteFiscali
            // before the two Scontrini flags. A null DataDa or DataA goes to the query unchanged.
            e.Result = tableAdapter.GetData(IdAzienda, DataDa, DataA, FattureAccompagnatorie, FattureImmediate, FattureFiscali, FattureDifferite, NoteDiCredito, RicevuteFiscali, ScontriniFiscali, ScontriniNonFiscali, FattureAcconto);
        }

        /// <summary>
        /// Runs after Work completes. If there is an error, the previous rows are kept and only the
        /// event reports the failure. Listeners are notified in every case.
        /// </summary>
        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error == null) {
                DataTableReader dataReader = new DataTableReader((DataTable)e.Result);
                DataTable table = chartsDataSet.Tables[tabella];
                // Suspending notifications and constraint checks during the load gives bound
                // charts a single refresh. EndLoadData must come after Load to restore the checks.
                table.BeginLoadData();
                // Load merges into the existing rows, so without Clear the results of an earlier
                // run would pile up with the new ones.
                table.Clear();
                table.Load(dataReader);
                table.EndLoadData();
            }
            OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
        }
        #endregion

        private void InitializeComponent() {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            this.bindingSource.DataMember = tabella;
            this.bindingSource.DataSource = this.chartsDataSet;
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
                tableAdapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
