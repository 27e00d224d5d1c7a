/*
 * Queries the OrdinatoArticoloPerRepartoFiscale table adapter for IdAzienda and an optional
 * DataDa–DataA range, and exposes the result through the inherited bindingSource. The properties
 * are inputs to Work and must be assigned before a refresh starts. WorkCompleted swaps the
 * returned table into the typed dataset on success. On failure it leaves the old rows in place,
 * and in both cases it raises the refresh-completed notice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Lorbemex.OBRAZO.UI;

namespace TalviTra.Charts
{
	internal class OrdinatoArticoloPerRepartoFiscale : SourceContainer
	{
        private int idAzienda;
        private DateTime? dataDa;
        private DateTime? dataA;

		private IContainer components;
		private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerRepartoFiscaleTableAdapter ordinatoArticoloPerRepartoFiscaleTableAdapter;

        public OrdinatoArticoloPerRepartoFiscale()
        {
            InitializeComponent();
        }

        public OrdinatoArticoloPerRepartoFiscale(IContainer container)
        {
            // Registering with the container means the container disposes this component along
            // with itself.
            container.Add(this);
            InitializeComponent();
        }

        public int IdAzienda
        {
            get { return this.idAzienda; }
            set { this.idAzienda = value; }
        }

        public DateTime? DataDa
        {
            get { return this.dataDa; }
            set { this.dataDa = value; }
        }

        public DateTime? DataA
        {
            get { return this.dataA; }
            set { this.dataA = value; }
        }

		protected override void Work(System.Object sender, DoWorkEventArgs e)
		{
            // The connection string is reset from the global setting each time, so the query uses
            // whatever value is current at refresh time.
            this.ordinatoArticoloPerRepartoFiscaleTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;

            // Null DataDa or DataA is passed to GetData unchanged. The table placed in e.Result is
            // what WorkCompleted casts and loads.
            e.Result = this.ordinatoArticoloPerRepartoFiscaleTableAdapter.GetData(IdAzienda, DataDa, DataA);
		}

		protected override void WorkCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
		{
			// Only a query without error replaces the data; otherwise the previous rows stay
			// visible.
			if (e.Error == null)
			{
                DataTableReader reader = new DataTableReader((DataTable)e.Result);


                // Between BeginLoadData and EndLoadData, change notifications and constraint
                // checks are suspended. Clear then Load therefore act as one bulk replacement,
                // with no leftover rows.
                this.chartsDataSet.OrdinatoArticoloPerRepartoFiscale.BeginLoadData();
                this.chartsDataSet.OrdinatoArticoloPerRepartoFiscale.Clear();
                this.chartsDataSet.OrdinatoArticoloPerRepartoFiscale.Load(reader);
                this.chartsDataSet.OrdinatoArticoloPerRepartoFiscale.EndLoadData();
			}

			// Always raised, with the error and the cancelled flag, so callers learn of the
			// outcome in every case.
			this.OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.chartsDataSet = new ChartsDataSet();
            this.ordinatoArticoloPerRepartoFiscaleTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerRepartoFiscaleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "OrdinatoArticoloPerRepartoFiscale";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ordinatoArticoloPerRepartoFiscaleTableAdapter
            // 
            this.ordinatoArticoloPerRepartoFiscaleTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

		}
	}
}
