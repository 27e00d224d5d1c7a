/*
 * Fetches turnover rows grouped by fiscal category for one company, filtered by an optional date
 * range and document-type flags, and publishes them through bindingSource. The query runs in Work
 * on the background worker and returns a DataTable through e.Result. WorkCompleted then refills
 * chartsDataSet.FatturatoArticoloPerCategoriaFiscale on completion. The filter properties are read
 * by Work, so changes made after the work has started do not affect the current run.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace TalviTra.Charts
{
    internal class FatturatoArticoloPerCategoriaFiscale : SourceContainer, IStatistic
    {
        public FatturatoArticoloPerCategoriaFiscale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container first lets the container dispose this component together
        /// with its siblings.
        /// </summary>
        public FatturatoArticoloPerCategoriaFiscale(System.ComponentModel.IContainer container)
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
        /// The start and end dates are optional; either one may stay null and is forwarded to the
        /// adapter exactly as stored.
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
        /// Each of these booleans is forwarded positionally to GetData, where the parameter order
        /// differs from the order of the declarations below.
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
        /// Worker-thread step: it reapplies the global connection string before each query, then
        /// returns the fetched table without modifying the dataset, which is only updated in
        /// WorkCompleted.
        /// </summary>
        protected override void Work(object sender, DoWorkEventArgs e)
        {
            fatturatoArticoloPerCategoriaFiscaleTableAdapter.Connection.ConnectionString =
                DMTApplicationGlobals.Instance.ConnectionString;

            // Keep these arguments in the adapter's parameter order: FattureFiscali precedes
            // FattureDifferite, and RicevuteFiscali precedes ScontriniFiscali and
            // ScontriniNonFiscali. The compiler cannot catch two bools that have been swapped.
            e.Result =
                this.fatturatoArticoloPerCategoriaFiscaleTableAdapter.GetData(
                    this.IdAzienda, this.DataDa, this.DataA,
                    this.FattureAccompagnatorie, this.FattureImmediate,
                    this.FattureFiscali, this.FattureDifferite,
                    this.NoteDiCredito, this.RicevuteFiscali,
                    this.ScontriniFiscali, this.ScontriniNonFiscali,
                    this.FattureAcconto);
        }

        /// <summary>
        /// Completion handler. If the query failed, the previous rows are left in place and only
        /// the error travels onward through the event.
        /// </summary>
        protected override void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                System.Data.DataTableReader reader = new System.Data.DataTableReader((System.Data.DataTable)e.Result);

                // Wrapping Clear and Load between BeginLoadData and EndLoadData keeps change
                // notifications, index updates and constraint checks off during the bulk replace.
                // EndLoadData re-enables them and may throw if the new rows violate a constraint.
                this.chartsDataSet.FatturatoArticoloPerCategoriaFiscale.BeginLoadData();
                this.chartsDataSet.FatturatoArticoloPerCategoriaFiscale.Clear();
                this.chartsDataSet.FatturatoArticoloPerCategoriaFiscale.Load(reader);
                this.chartsDataSet.FatturatoArticoloPerCategoriaFiscale.EndLoadData();
            }

            // Always raised, whatever the outcome, with the worker's error and cancellation state
            // copied into the event arguments.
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
        /// Creates the typed dataset and its adapter, then points bindingSource at the
        /// FatturatoArticoloPerCategoriaFiscale table. The BeginInit and EndInit pairs defer
        /// binding until both DataMember and DataSource have been assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            this.fatturatoArticoloPerCategoriaFiscaleTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerCategoriaFiscaleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FatturatoArticoloPerCategoriaFiscale";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoArticoloPerCategoriaFiscaleTableAdapter
            // 
            this.fatturatoArticoloPerCategoriaFiscaleTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

        }

        /// <summary>
        /// The dataset whose table is bound to bindingSource; WorkCompleted replaces its rows but
        /// keeps the same instance.
        /// </summary>
        private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerCategoriaFiscaleTableAdapter fatturatoArticoloPerCategoriaFiscaleTableAdapter;
        private IContainer components;
    }
}
