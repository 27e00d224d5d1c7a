namespace TalviTra.Charts {
    using System;
    using System.ComponentModel;
    using System.Data;
    using TalviTra.Charts.ChartsDataSetTableAdapters;
    
    
    /// <summary>
    /// Fatturato totale per cliente.
    /// </summary>
    internal class Fatturato : SourceContainer, IStatistic {
        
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
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        
        /// <summary>
        /// Both constructors must call InitializeComponent, because Work and WorkCompleted rely on
        /// the data set and adapter it creates.
        /// </summary>
        public Fatturato() {
            InitializeComponent();
        }
        
        public Fatturato(IContainer container) {
            container.Add(this);            
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            fatturatoTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
            // The flags are passed in the adapter's parameter order, not the property order:
            // FattureFiscali comes before FattureDifferite and NoteDiCredito, and RicevuteFiscali
            // before the two Scontrini flags. A null DataDa or DataA goes to the query unchanged.
            e.Result = fatturatoTableAdapter.GetData(IdAzienda, DataDa, DataA, FattureAccompagnatorie, FattureImmediate, FattureFiscali, FattureDifferite, NoteDiCredito, RicevuteFiscali, ScontriniFiscali, ScontriniNonFiscali, FattureAcconto);
        }

        /// <summary>
        /// Runs after Work completes. If there is an error, the previous rows are kept and only the
        /// event reports the failure. Listeners are notified in every case.
        /// </summary>
        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error == null) {
                DataTableReader dataReader = new DataTableReader((DataTable)e.Result);
                // Suspending notifications and constraint checks during the load gives bound
                // charts a single refresh. EndLoadData must come after Load to restore the checks.
                chartsDataSet.Fatturato.BeginLoadData();
                // Load merges into the existing rows, so without Clear the results of an earlier
                // run would pile up with the new ones.
                chartsDataSet.Fatturato.Clear();
                chartsDataSet.Fatturato.Load(dataReader);
                chartsDataSet.Fatturato.EndLoadData();
            }
            OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
        }
        #endregion

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            this.fatturatoTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Fatturato";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoTableAdapter
            // 
            this.fatturatoTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();
        }
        #endregion
        private ChartsDataSet chartsDataSet;
        private FatturatoTableAdapter fatturatoTableAdapter;
    }
}
