/*
 * Runs the OrdinatoArticoloPerTipoProdotto table adapter query for IdAzienda and an optional
 * DataDa–DataA range, then publishes the rows through the inherited bindingSource. Callers set the
 * three properties before a refresh because Work passes them straight to GetData. WorkCompleted
 * clears the typed dataset table and reloads it from the returned table when there was no error.
 * It then raises the refresh-completed notice in every case.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Lorbemex.OBRAZO.UI;

namespace TalviTra.Charts
{
	internal class OrdinatoArticoloPerTipoProdotto : SourceContainer
	{
        private int idAzienda;
        private DateTime? dataDa;
        private DateTime? dataA;

		private IContainer components;
		private ChartsDataSet chartsDataSet;
        private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerTipoProdottoTableAdapter ordinatoArticoloPerTipoProdottoTableAdapter;

        public OrdinatoArticoloPerTipoProdotto()
        {
            InitializeComponent();
        }

        public OrdinatoArticoloPerTipoProdotto(IContainer container)
        {
            // Adding itself to the container lets the container dispose this component.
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
            // Taken fresh from the application-wide setting on every run, so a connection change
            // affects the next refresh.
            this.ordinatoArticoloPerTipoProdottoTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;

            // The parameters are passed as they stand, including null dates. The result travels
            // through e.Result to WorkCompleted.
            e.Result = this.ordinatoArticoloPerTipoProdottoTableAdapter.GetData(IdAzienda, DataDa, DataA);
		}

		protected override void WorkCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
		{
			// On an error nothing is loaded, and the table keeps its earlier contents.
			if (e.Error == null)
			{
                DataTableReader reader = new DataTableReader((DataTable)e.Result);


                // BeginLoadData defers notifications and constraints until EndLoadData. Clearing
                // first ensures each refresh shows only the newest result.
                this.chartsDataSet.OrdinatoArticoloPerTipoProdotto.BeginLoadData();
                this.chartsDataSet.OrdinatoArticoloPerTipoProdotto.Clear();
                this.chartsDataSet.OrdinatoArticoloPerTipoProdotto.Load(reader);
                this.chartsDataSet.OrdinatoArticoloPerTipoProdotto.EndLoadData();
			}

			// The notice is raised after success or failure alike, and carries the error and the
			// cancellation flag.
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
            this.ordinatoArticoloPerTipoProdottoTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerTipoProdottoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "OrdinatoArticoloPerTipoProdotto";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ordinatoArticoloPerTipoProdottoTableAdapter
            // 
            this.ordinatoArticoloPerTipoProdottoTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

		}
	}
}
