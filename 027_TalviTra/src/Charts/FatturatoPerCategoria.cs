/*
 * Loads revenue totals grouped by category into a typed dataset table so bound chart controls can
 * display them. Callers set the company id, the date bounds and the document-type flags through
 * the IStatistic properties, then start a refresh. Work reads those fields and runs the adapter
 * query, placing the resulting table in the event result. WorkCompleted then copies that table
 * into the dataset table the binding source points at and raises the refresh-completed
 * notification, so the filters must be set before the refresh starts.
 */
namespace TalviTra.Charts {
    using System;
    using System.ComponentModel;
    using System.Data;
    using TalviTra.Charts.ChartsDataSetTableAdapters;
    
    
    /// <summary>
    /// Summary description for FatturatoPerCategoria.
    /// </summary>
    internal class FatturatoPerCategoria : SourceContainer, IStatistic {
        
        /// <summary>
        /// Filter state read by Work; nullable date bounds are forwarded to the query as given,
        /// including null.
        /// </summary>
        private int idAzienda;
        private Nullable<DateTime> dataDa;
        private Nullable<DateTime> dataA;
        /// <summary>
        /// The nine flags each become a separate query argument choosing whether that document type
        /// is included.
        /// </summary>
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
        
        public FatturatoPerCategoria() {
            InitializeComponent();
        }
        
        public FatturatoPerCategoria(IContainer container) {
            // Adding to the container before initializing ties this component's disposal to the
            // container's lifetime.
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
        /// The connection string is assigned on every run, so the query always uses the current
        /// global setting.
        /// </summary>
        protected override void Work(object sender, DoWorkEventArgs e) {
            fatturatoPerCategoriaTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
            // Arguments follow the adapter's parameter order, not the field order (fiscal invoices
            // come before deferred ones, credit notes after); reordering them would silently swap
            // filters.
            e.Result = fatturatoPerCategoriaTableAdapter.GetData(IdAzienda, DataDa, DataA, FattureAccompagnatorie, FattureImmediate, FattureFiscali, FattureDifferite, NoteDiCredito, RicevuteFiscali, ScontriniFiscali, ScontriniNonFiscali, FattureAcconto);
        }

        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // On error the table keeps its previous rows, and only the notification below is
            // raised.
            if (e.Error == null) {
                DataTableReader dataReader = new DataTableReader((DataTable)e.Result);
                // BeginLoadData suspends notifications and constraint checks until EndLoadData, so
                // bound charts update once; Clear makes the new result replace the old rows
                // instead of merging with them.
                chartsDataSet.FatturatoPerCategoria.BeginLoadData();
                chartsDataSet.FatturatoPerCategoria.Clear();
                chartsDataSet.FatturatoPerCategoria.Load(dataReader);
                chartsDataSet.FatturatoPerCategoria.EndLoadData();
            }
            // Raised whether the run succeeded, failed or was cancelled, carrying the error and
            // the cancel flag.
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
            this.fatturatoPerCategoriaTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoPerCategoriaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FatturatoPerCategoria";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoPerCategoriaTableAdapter
            // 
            this.fatturatoPerCategoriaTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();
        }
        #endregion
        /// <summary>
        /// Typed dataset whose category table is refilled on each completed refresh.
        /// </summary>
        private ChartsDataSet chartsDataSet;
        private FatturatoPerCategoriaTableAdapter fatturatoPerCategoriaTableAdapter;
    }
}
