/*
 * Loads per-article turnover rows for one company into a typed dataset table, filtered by an
 * optional date range and a set of document-type flags. Work runs the query on the background
 * worker and hands the resulting DataTable back in e.Result. WorkCompleted then copies it into
 * chartsDataSet.FatturatoArticolo, which bindingSource exposes to consumers. Work reads the filter
 * properties, so they must be set before the background work starts.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace TalviTra.Charts
{
    internal class FatturatoArticolo : SourceContainer, IStatistic
    {
        public FatturatoArticolo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the instance to the container before initializing, so the container disposes it
        /// along with its other components.
        /// </summary>
        public FatturatoArticolo(System.ComponentModel.IContainer container)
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
        /// Both date bounds are nullable and go to the query unchanged; a null is passed as null,
        /// not replaced by a default date.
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
        /// This flag and the ones below reach GetData by position, not by name, and in a different
        /// order from the one they are declared in here.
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
        /// Runs on the worker thread. The connection string is copied from the application-wide
        /// setting on every run, so a changed setting applies at the next refresh. Only the
        /// returned table is produced here; chartsDataSet is not touched.
        /// </summary>
        protected override void Work(object sender, DoWorkEventArgs e)
        {
            fatturatoArticoloTableAdapter.Connection.ConnectionString =
                DMTApplicationGlobals.Instance.ConnectionString;

            // The argument order must match the adapter's GetData signature: FattureFiscali comes
            // before FattureDifferite, and RicevuteFiscali before the two receipt flags. Swapping
            // two bools would still compile and silently change the filter.
            e.Result =
                this.fatturatoArticoloTableAdapter.GetData(
                    this.IdAzienda, this.DataDa, this.DataA,
                    this.FattureAccompagnatorie, this.FattureImmediate,
                    this.FattureFiscali, this.FattureDifferite,
                    this.NoteDiCredito, this.RicevuteFiscali,
                    this.ScontriniFiscali, this.ScontriniNonFiscali,
                    this.FattureAcconto);
        }

        /// <summary>
        /// Runs after Work finishes. On an error the table keeps its previous rows, and the error
        /// is only passed on to listeners.
        /// </summary>
        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                System.Data.DataTableReader reader = new System.Data.DataTableReader((System.Data.DataTable)e.Result);

                // BeginLoadData suspends notifications, index maintenance and constraints while
                // the old rows are cleared and the new ones are loaded, so bound controls do not
                // react row by row. EndLoadData turns them back on and can throw if the loaded
                // rows break a constraint.
                this.chartsDataSet.FatturatoArticolo.BeginLoadData();
                this.chartsDataSet.FatturatoArticolo.Clear();
                this.chartsDataSet.FatturatoArticolo.Load(reader);
                this.chartsDataSet.FatturatoArticolo.EndLoadData();
            }

            // Raised on both success and failure, so listeners can stop waiting and check Error
            // and Cancelled.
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
        /// Creates the dataset and adapter and binds bindingSource to the FatturatoArticolo table.
        /// BeginInit and EndInit hold off initialization until DataMember and DataSource are both
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            this.fatturatoArticoloTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FatturatoArticolo";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoArticoloTableAdapter
            // 
            this.fatturatoArticoloTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

        }

        /// <summary>
        /// The table shown through bindingSource lives here. WorkCompleted refills it in place
        /// instead of swapping in a new dataset, so the binding stays valid.
        /// </summary>
        private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloTableAdapter fatturatoArticoloTableAdapter;
        private IContainer components;

    }
}
