/*
 * Retrieves turnover rows grouped by product category for one company, limited by an optional date
 * range and by document-type flags. The rows are exposed through bindingSource. Work executes the
 * adapter query on the background worker and places the DataTable in e.Result. WorkCompleted loads
 * that table into chartsDataSet.FatturatoArticoloPerCategoriaMerceologica and then raises the
 * completion event. The filters are read only inside Work, so they need to be in place before that
 * step begins.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace TalviTra.Charts
{
    internal class FatturatoArticoloPerCategoriaMerceologica : SourceContainer, IStatistic
    {
        public FatturatoArticoloPerCategoriaMerceologica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The component joins the container before initialization, so disposing the container also
        /// disposes it.
        /// </summary>
        public FatturatoArticoloPerCategoriaMerceologica(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private int idAzienda;
        public int IdAzienda
        {
            get { return idAzienda; }
            set { idAzienda = value; }
        }

        /// <summary>
        /// The range bounds are nullable, and whatever is stored, including null, is handed
        /// straight to the adapter.
        /// </summary>
        private DateTime? dataDa;
        public DateTime? DataDa
        {
            get { return dataDa; }
            set { dataDa = value; }
        }

        private DateTime? dataA;
        public DateTime? DataA
        {
            get { return dataA; }
            set { dataA = value; }
        }

        /// <summary>
        /// The document-type switches below go to GetData by position. Their order there is not the
        /// declaration order used in this class.
        /// </summary>
        private bool fattureAccompagnatorie;
        public bool FattureAccompagnatorie
        {
            get { return fattureAccompagnatorie; }
            set { fattureAccompagnatorie = value; }
        }

        private bool fattureImmediate;
        public bool FattureImmediate
        {
            get { return fattureImmediate; }
            set { fattureImmediate = value; }
        }

        private bool noteDiCredito;
        public bool NoteDiCredito
        {
            get { return noteDiCredito; }
            set { noteDiCredito = value; }
        }

        private bool fattureDifferite;
        public bool FattureDifferite
        {
            get { return fattureDifferite; }
            set { fattureDifferite = value; }
        }

        private bool fattureFiscali;
        public bool FattureFiscali
        {
            get { return fattureFiscali; }
            set { fattureFiscali = value; }
        }

        private bool scontriniNonFiscali;
        public bool ScontriniNonFiscali
        {
            get { return scontriniNonFiscali; }
            set { scontriniNonFiscali = value; }
        }

        private bool scontriniFiscali;
        public bool ScontriniFiscali
        {
            get { return scontriniFiscali; }
            set { scontriniFiscali = value; }
        }

        private bool ricevuteFiscali;
        public bool RicevuteFiscali
        {
            get { return ricevuteFiscali; }
            set { ricevuteFiscali = value; }
        }

        private bool fattureAcconto;
        public bool FattureAcconto
        {
            get { return fattureAcconto; }
            set { fattureAcconto = value; }
        }

        /// <summary>
        /// Executed off the UI thread. It refreshes the adapter's connection string from the global
        /// setting each time and returns the new table in e.Result. The bound dataset is not
        /// touched here.
        /// </summary>
        protected override void Work(object sender, DoWorkEventArgs e)
        {
            fatturatoArticoloPerCategoriaMerceologicaTableAdapter.Connection.ConnectionString =
                DMTApplicationGlobals.Instance.ConnectionString;

            // The parameter order follows the adapter, not this class: FattureFiscali comes ahead
            // of FattureDifferite, and RicevuteFiscali ahead of the receipt flags. Reordering the
            // bools would compile yet query different document types.
            e.Result =
                this.fatturatoArticoloPerCategoriaMerceologicaTableAdapter.GetData(
                    this.IdAzienda, this.DataDa, this.DataA,
                    this.FattureAccompagnatorie, this.FattureImmediate,
                    this.FattureFiscali, this.FattureDifferite,
                    this.NoteDiCredito, this.RicevuteFiscali,
                    this.ScontriniFiscali, this.ScontriniNonFiscali,
                    this.FattureAcconto);
        }

        /// <summary>
        /// Called once the worker finishes. Without an error the table is replaced; with one, the
        /// old rows remain and the error is reported.
        /// </summary>
        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                System.Data.DataTableReader reader = new System.Data.DataTableReader((System.Data.DataTable)e.Result);

                // The clear-and-load runs inside BeginLoadData and EndLoadData, so notifications,
                // indexing and constraints are suspended during the swap and the bound controls
                // see it as one update. EndLoadData can throw if the new data breaks a constraint.
                this.chartsDataSet.FatturatoArticoloPerCategoriaMerceologica.BeginLoadData();
                this.chartsDataSet.FatturatoArticoloPerCategoriaMerceologica.Clear();
                this.chartsDataSet.FatturatoArticoloPerCategoriaMerceologica.Load(reader);
                this.chartsDataSet.FatturatoArticoloPerCategoriaMerceologica.EndLoadData();
            }

            // Listeners get this event on every completion and must read Error and Cancelled to
            // tell a refresh from a failure.
            OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));

        }
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Instantiates the dataset and adapter and binds bindingSource to the
        /// FatturatoArticoloPerCategoriaMerceologica table. It wraps the setup in BeginInit and
        /// EndInit so binding happens only after DataMember and DataSource are both set.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            this.fatturatoArticoloPerCategoriaMerceologicaTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerCategoriaMerceologicaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FatturatoArticoloPerCategoriaMerceologica";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoArticoloPerCategoriaMerceologicaTableAdapter
            // 
            this.fatturatoArticoloPerCategoriaMerceologicaTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

        }

        /// <summary>
        /// Backs the bound table. The same instance persists across refreshes, so existing bindings
        /// keep pointing at current data.
        /// </summary>
        private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerCategoriaMerceologicaTableAdapter fatturatoArticoloPerCategoriaMerceologicaTableAdapter;
        private IContainer components;

    }
}
