/*
 * Fetches the OrdinatoArticoloPerCategoriaFiscale rows for one IdAzienda and date range and shows
 * them through the inherited binding source, bound in InitializeComponent to that table of a
 * private ChartsDataSet. Work queries through the table adapter and passes the DataTable in
 * e.Result; WorkCompleted loads it into the dataset and reports completion. IdAzienda, DataDa and
 * DataA are read when Work runs, so they must be set before the refresh starts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace TalviTra.Charts
{
	internal class OrdinatoArticoloPerCategoriaFiscale : SourceContainer
	{
		private IContainer components;
		private int idAzienda;
		private DateTime? dataDa;
		private DateTime? dataA;
		private ChartsDataSet chartsDataSet;

		private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerCategoriaFiscaleTableAdapter ordinatoArticoloPerCategoriaFiscaleTableAdapter;

		public OrdinatoArticoloPerCategoriaFiscale()
		{
			this.InitializeComponent();
		}

		public OrdinatoArticoloPerCategoriaFiscale(IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
		}

		public Int32 IdAzienda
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

		protected override void Work(Object sender, DoWorkEventArgs e)
		{
			this.ordinatoArticoloPerCategoriaFiscaleTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
			// The nullable dates reach GetData unchanged, so an unset bound is passed to the query
			// as null.
			e.Result = this.ordinatoArticoloPerCategoriaFiscaleTableAdapter.GetData(this.IdAzienda, this.DataDa, this.DataA);
		}

		protected override void WorkCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				DataTableReader dataReader = new DataTableReader((DataTable) e.Result);
				// BeginLoadData suspends notifications, index upkeep and constraint checks until
				// EndLoadData, so bound controls update once after the whole load rather than row
				// by row.
				this.chartsDataSet.OrdinatoArticoloPerCategoriaFiscale.BeginLoadData();
				this.chartsDataSet.OrdinatoArticoloPerCategoriaFiscale.Clear();
				this.chartsDataSet.OrdinatoArticoloPerCategoriaFiscale.Load(dataReader);
				this.chartsDataSet.OrdinatoArticoloPerCategoriaFiscale.EndLoadData();
			}

			base.OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (this.components != null)
						this.components.Dispose();
				}
			}
			finally
			{
				// Kept in finally so the base disposal runs even if disposing the container
				// throws.
				base.Dispose(disposing);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
			this.ordinatoArticoloPerCategoriaFiscaleTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerCategoriaFiscaleTableAdapter();
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).BeginInit();
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "OrdinatoArticoloPerCategoriaFiscale";
			this.bindingSource.DataSource = this.chartsDataSet;
			// 
			// chartsDataSet
			// 
			this.chartsDataSet.DataSetName = "ChartsDataSet";
			this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ordinatoArticoloPerCategoriaFiscaleTableAdapter
			// 
			this.ordinatoArticoloPerCategoriaFiscaleTableAdapter.ClearBeforeFill = true;

			// 
			// OrdinatoArticoloPerCategoriaFiscale
			// 
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).EndInit();
		}
		#endregion
	}
}
