namespace TalviTra.Charts {
	partial class FatturatoArticoloPerTipoProdotto {
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Questa è la creazione del componente di origine.
		/// </summary>
		public FatturatoArticoloPerTipoProdotto(System.ComponentModel.IContainer container) {
			container.Add(this);
			InitializeComponent();
		}
		public FatturatoArticoloPerTipoProdotto() {
			InitializeComponent();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
            this.chartsDataSet = new TalviTra.Charts.ChartsDataSet();
            this.fatturatoArticoloPerTipoProdottoTableAdapter = new TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerTipoProdottoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).BeginInit();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FatturatoArticoloPerTipoProdotto";
            this.bindingSource.DataSource = this.chartsDataSet;
            // 
            // chartsDataSet
            // 
            this.chartsDataSet.DataSetName = "ChartsDataSet";
            this.chartsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fatturatoArticoloPerTipoProdottoTableAdapter
            // 
            this.fatturatoArticoloPerTipoProdottoTableAdapter.ClearBeforeFill = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartsDataSet)).EndInit();

		}

		#endregion
		private ChartsDataSet chartsDataSet;
		private TalviTra.Charts.ChartsDataSetTableAdapters.FatturatoArticoloPerTipoProdottoTableAdapter fatturatoArticoloPerTipoProdottoTableAdapter;
	}
}
