/*
 * Fetches the OrdinatoArticolo rows for one IdAzienda and a DataDa–DataA range, and shows them
 * through the inherited binding source, which InitializeComponent binds to that table of its own
 * ChartsDataSet. Work queries and hands the DataTable on in e.Result; WorkCompleted copies it into
 * the dataset, then signals completion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace TalviTra.Charts
{
	internal class OrdinatoArticolo : SourceContainer
	{
		private IContainer components;
		private int idAzienda;
		private DateTime? dataDa;
		private DateTime? dataA;
		private ChartsDataSet chartsDataSet;

		private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloTableAdapter ordinatoArticoloTableAdapter;

		public OrdinatoArticolo()
		{
			this.InitializeComponent();
		}

		public OrdinatoArticolo(IContainer container)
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
			// The connection string is set again on every run, so a change to the global value
			// applies from the next refresh.
			this.ordinatoArticoloTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
			e.Result = this.ordinatoArticoloTableAdapter.GetData(this.IdAzienda, this.DataDa, this.DataA);
		}

		protected override void WorkCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				DataTableReader dataReader = new DataTableReader((DataTable) e.Result);
				this.chartsDataSet.OrdinatoArticolo.BeginLoadData();
				// Clearing first makes the new rows replace the previous result instead of merging
				// with it; on error the old rows stay.
				this.chartsDataSet.OrdinatoArticolo.Clear();
				this.chartsDataSet.OrdinatoArticolo.Load(dataReader);
				this.chartsDataSet.OrdinatoArticolo.EndLoadData();
			}

			// Called on success, error and cancellation alike, with the error and cancel flag so
			// listeners can tell them apart.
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
			this.ordinatoArticoloTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloTableAdapter();
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).BeginInit();
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "OrdinatoArticolo";
			this.bindingSource.DataSource = this.chartsDataSet;
			// 
			// chartsDataSet
			// 
			this.chartsDataSet.DataSetName = "ChartsDataSet";
			this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ordinatoArticoloTableAdapter
			// 
			this.ordinatoArticoloTableAdapter.ClearBeforeFill = true;

			// 
			// OrdinatoArticolo
			// 
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).EndInit();
		}
		#endregion
	}
}
