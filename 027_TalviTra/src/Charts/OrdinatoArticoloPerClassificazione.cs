/*
 * Fetches rows for IdAzienda and an optional DataDa–DataA range through the
 * OrdinatoArticoloPerClassificazione table adapter, and shows them through the inherited
 * bindingSource. Work reads the three properties, so they must be set before a refresh.
 * WorkCompleted then replaces the rows of the dataset table with the returned table and raises the
 * refresh-completed notice, whether the query succeeded or failed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Lorbemex.OBRAZO.UI;

namespace TalviTra.Charts
{
	internal class OrdinatoArticoloPerClassificazione : SourceContainer
	{
        private int idAzienda;
        private DateTime? dataDa;
        private DateTime? dataA;

		private IContainer components;
		private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerClassificazioneTableAdapter ordinatoArticoloPerClassificazioneTableAdapter;

        public OrdinatoArticoloPerClassificazione()
        {
            InitializeComponent();
        }

        public OrdinatoArticoloPerClassificazione(IContainer container)
        {
            // Adding to the container first ties this component's disposal to the container's
            // disposal.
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
            // The connection string is read again from the application-wide setting on every run,
            // so a changed setting applies to the next refresh.
            this.ordinatoArticoloPerClassificazioneTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;

            // The three values pass unchanged, so null dates reach the adapter as null. The
            // returned DataTable goes into e.Result, which WorkCompleted reads.
            e.Result = this.ordinatoArticoloPerClassificazioneTableAdapter.GetData(IdAzienda, DataDa, DataA);
		}

		protected override void WorkCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
		{
			// If the query failed, the table keeps its previous rows and only the notice below is
			// raised.
			if (e.Error == null)
			{
                DataTableReader reader = new DataTableReader((DataTable)e.Result);


                // BeginLoadData suspends notifications and constraints until EndLoadData. Clear
                // before Load makes each refresh replace the rows rather than add to them.
                this.chartsDataSet.OrdinatoArticoloPerClassificazione.BeginLoadData();
                this.chartsDataSet.OrdinatoArticoloPerClassificazione.Clear();
                this.chartsDataSet.OrdinatoArticoloPerClassificazione.Load(reader);
                this.chartsDataSet.OrdinatoArticoloPerClassificazione.EndLoadData();
			}

			// Raised on both success and failure, carrying the error and the cancellation flag so
			// listeners can tell the cases apart.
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
            this.ordinatoArticoloPerClassificazioneTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerClassificazioneTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "OrdinatoArticoloPerClassificazione";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ordinatoArticoloPerClassificazioneTableAdapter
            // 
            this.ordinatoArticoloPerClassificazioneTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

		}
	}
}
