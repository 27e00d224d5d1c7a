/*
 * Fetches the OrdinatoArticoloPerCategoriaMerceologica rows for one IdAzienda and date range and
 * shows them through the inherited binding source, which InitializeComponent binds to that table
 * of its own ChartsDataSet. Work runs the table adapter query and places the DataTable in
 * e.Result; WorkCompleted copies it into the dataset and then raises the refresh-completed
 * notification with the outcome.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace TalviTra.Charts
{
	internal class OrdinatoArticoloPerCategoriaMerceologica : SourceContainer
	{
		private IContainer components;
		private int idAzienda;
		private DateTime? dataDa;
		private DateTime? dataA;
		private ChartsDataSet chartsDataSet;

		private TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerCategoriaMerceologicaTableAdapter ordinatoArticoloPerCategoriaMerceologicaTableAdapter;

		public OrdinatoArticoloPerCategoriaMerceologica()
		{
			this.InitializeComponent();
		}

		public OrdinatoArticoloPerCategoriaMerceologica(IContainer container)
		{
			// Adding to the container lets the container dispose this component along with its
			// other members.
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
			this.ordinatoArticoloPerCategoriaMerceologicaTableAdapter.Connection.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
			e.Result = this.ordinatoArticoloPerCategoriaMerceologicaTableAdapter.GetData(this.IdAzienda, this.DataDa, this.DataA);
		}

		protected override void WorkCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				// The adapter's table is read through a DataTableReader so its rows are copied
				// into the dataset table the binding source watches, rather than swapping in a
				// different table.
				DataTableReader dataReader = new DataTableReader((DataTable) e.Result);
				this.chartsDataSet.OrdinatoArticoloPerCategoriaMerceologica.BeginLoadData();
				// Without this Clear, Load would merge or append to the rows of the previous
				// refresh.
				this.chartsDataSet.OrdinatoArticoloPerCategoriaMerceologica.Clear();
				this.chartsDataSet.OrdinatoArticoloPerCategoriaMerceologica.Load(dataReader);
				this.chartsDataSet.OrdinatoArticoloPerCategoriaMerceologica.EndLoadData();
			}

			// Raised whether or not the load ran, so a failed or cancelled refresh still completes
			// for listeners.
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
			this.ordinatoArticoloPerCategoriaMerceologicaTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.OrdinatoArticoloPerCategoriaMerceologicaTableAdapter();
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).BeginInit();
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "OrdinatoArticoloPerCategoriaMerceologica";
			this.bindingSource.DataSource = this.chartsDataSet;
			// 
			// chartsDataSet
			// 
			this.chartsDataSet.DataSetName = "ChartsDataSet";
			this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ordinatoArticoloPerCategoriaMerceologicaTableAdapter
			// 
			this.ordinatoArticoloPerCategoriaMerceologicaTableAdapter.ClearBeforeFill = true;

			// 
			// OrdinatoArticoloPerCategoriaMerceologica
			// 
			((System.ComponentModel.ISupportInitialize) (this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.chartsDataSet)).EndInit();
		}
		#endregion
	}
}
