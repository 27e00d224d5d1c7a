namespace SeltaRen.View
{
    partial class DocumentoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentoView));
            this._gridControl = new DevExpress.XtraGrid.GridControl();
            this.dorriNexDbContextBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDStatoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatoDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionStatoDocumento = new DevExpress.Utils.ImageCollection(this.components);
            this.colHubStatoFinale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTimestampStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this._TipoOggettoLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tipoOggettoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this._SezionaleLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.sezionaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDataEmissione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto_A_Pagare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHubId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCanale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondivisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hUBStatoDocumentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dorriNexDbContextBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TipoOggettoLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoOggettoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hUBStatoDocumentoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _gridControl
            // 
            this._gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this._gridControl.DataSource = this.dorriNexDbContextBindingSource;
            this._gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridControl.Location = new System.Drawing.Point(0, 0);
            this._gridControl.MainView = this.gridView;
            this._gridControl.Name = "_gridControl";
            this._gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._TipoOggettoLookUp,
            this._SezionaleLookUp,
            this.repositoryItemImageComboBoxStatoDocumento,
            this.repositoryItemCheckEdit1});
            this._gridControl.Size = new System.Drawing.Size(947, 540);
            this._gridControl.TabIndex = 0;
            this._gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this._gridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this._gridControl_ProcessGridKey);
            // 
            // dorriNexDbContextBindingSource
            // 
            this.dorriNexDbContextBindingSource.DataSource = typeof(Lorbemex.OBRAZO.DorriNex.Data.HUB_Documento);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIDStatoDocumento,
            this.colHubStatoFinale,
            this.colTimestampStato,
            this.colIDTipoOggetto,
            this.colSezionale,
            this.colDataEmissione,
            this.colNumero,
            this.colCliente,
            this.colNetto_A_Pagare,
            this.colPagamento,
            this.colHubId,
            this.colTipoCanale,
            this.colCCT,
            this.colCondivisa,
            this.colIDDocumento,
            this.colIDOggetto});
            this.gridView.GridControl = this._gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "IDStatoDocumento", null, "  (Nr. Documenti: {0:n0})")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupedColumns = true;
            // 
            // colIDStatoDocumento
            // 
            this.colIDStatoDocumento.Caption = "Stato";
            this.colIDStatoDocumento.ColumnEdit = this.repositoryItemImageComboBoxStatoDocumento;
            this.colIDStatoDocumento.FieldName = "IDStatoDocumento";
            this.colIDStatoDocumento.Name = "colIDStatoDocumento";
            this.colIDStatoDocumento.Visible = true;
            this.colIDStatoDocumento.VisibleIndex = 0;
            this.colIDStatoDocumento.Width = 66;
            // 
            // repositoryItemImageComboBoxStatoDocumento
            // 
            this.repositoryItemImageComboBoxStatoDocumento.AutoHeight = false;
            this.repositoryItemImageComboBoxStatoDocumento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxStatoDocumento.Name = "repositoryItemImageComboBoxStatoDocumento";
            this.repositoryItemImageComboBoxStatoDocumento.SmallImages = this.imageCollectionStatoDocumento;
            // 
            // imageCollectionStatoDocumento
            // 
            this.imageCollectionStatoDocumento.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatoDocumento.ImageStream")));
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._1_prontoestrazione_16, "_1_prontoestrazione_16", typeof(global::SeltaRen.Properties.Resources), 0);
            this.imageCollectionStatoDocumento.Images.SetKeyName(0, "_1_prontoestrazione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._2_non_pronto_per_il_caricamento_16, "_2_non_pronto_per_il_caricamento_16", typeof(global::SeltaRen.Properties.Resources), 1);
            this.imageCollectionStatoDocumento.Images.SetKeyName(1, "_2_non_pronto_per_il_caricamento_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._3_pronto_per_il_caricamento, "_3_pronto_per_il_caricamento", typeof(global::SeltaRen.Properties.Resources), 2);
            this.imageCollectionStatoDocumento.Images.SetKeyName(2, "_3_pronto_per_il_caricamento");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._4_caricato_16, "_4_caricato_16", typeof(global::SeltaRen.Properties.Resources), 3);
            this.imageCollectionStatoDocumento.Images.SetKeyName(3, "_4_caricato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._5_registrato_16, "_5_registrato_16", typeof(global::SeltaRen.Properties.Resources), 4);
            this.imageCollectionStatoDocumento.Images.SetKeyName(4, "_5_registrato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._6_controllato_16, "_6_controllato_16", typeof(global::SeltaRen.Properties.Resources), 5);
            this.imageCollectionStatoDocumento.Images.SetKeyName(5, "_6_controllato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._7_scartato_16, "_7_scartato_16", typeof(global::SeltaRen.Properties.Resources), 6);
            this.imageCollectionStatoDocumento.Images.SetKeyName(6, "_7_scartato_16");
            this.imageCollectionStatoDocumento.Images.SetKeyName(7, "8-firmato2_16.png");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._9_messo_a_disposizione_16, "_9_messo_a_disposizione_16", typeof(global::SeltaRen.Properties.Resources), 8);
            this.imageCollectionStatoDocumento.Images.SetKeyName(8, "_9_messo_a_disposizione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._10_ricevuto2_16, "_10_ricevuto2_16", typeof(global::SeltaRen.Properties.Resources), 9);
            this.imageCollectionStatoDocumento.Images.SetKeyName(9, "_10_ricevuto2_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._11_inviato_16, "_11_inviato_16", typeof(global::SeltaRen.Properties.Resources), 10);
            this.imageCollectionStatoDocumento.Images.SetKeyName(10, "_11_inviato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._12_scaricato_16, "_12_scaricato_16", typeof(global::SeltaRen.Properties.Resources), 11);
            this.imageCollectionStatoDocumento.Images.SetKeyName(11, "_12_scaricato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._13_rifiutato_16, "_13_rifiutato_16", typeof(global::SeltaRen.Properties.Resources), 12);
            this.imageCollectionStatoDocumento.Images.SetKeyName(12, "_13_rifiutato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._14_in_gestione_16, "_14_in_gestione_16", typeof(global::SeltaRen.Properties.Resources), 13);
            this.imageCollectionStatoDocumento.Images.SetKeyName(13, "_14_in_gestione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._15_importato_16, "_15_importato_16", typeof(global::SeltaRen.Properties.Resources), 14);
            this.imageCollectionStatoDocumento.Images.SetKeyName(14, "_15_importato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._16_errore_generico_16, "_16_errore_generico_16", typeof(global::SeltaRen.Properties.Resources), 15);
            this.imageCollectionStatoDocumento.Images.SetKeyName(15, "_16_errore_generico_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._17_fallito, "_17_fallito", typeof(global::SeltaRen.Properties.Resources), 16);
            this.imageCollectionStatoDocumento.Images.SetKeyName(16, "_17_fallito");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._18_accettato_SDI_16, "_18_accettato_SDI_16", typeof(global::SeltaRen.Properties.Resources), 17);
            this.imageCollectionStatoDocumento.Images.SetKeyName(17, "_18_accettato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._19_nessuna_risposta_SDI_16, "_19_nessuna_risposta_SDI_16", typeof(global::SeltaRen.Properties.Resources), 18);
            this.imageCollectionStatoDocumento.Images.SetKeyName(18, "_19_nessuna_risposta_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._20_non_recapitato_SDI_16, "_20_non_recapitato_SDI_16", typeof(global::SeltaRen.Properties.Resources), 19);
            this.imageCollectionStatoDocumento.Images.SetKeyName(19, "_20_non_recapitato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._21_scartato_SDI_16, "_21_scartato_SDI_16", typeof(global::SeltaRen.Properties.Resources), 20);
            this.imageCollectionStatoDocumento.Images.SetKeyName(20, "_21_scartato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._22_rifiutato_SDI_16, "_22_rifiutato_SDI_16", typeof(global::SeltaRen.Properties.Resources), 21);
            this.imageCollectionStatoDocumento.Images.SetKeyName(21, "_22_rifiutato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._23_conservato, "_23_conservato", typeof(global::SeltaRen.Properties.Resources), 22);
            this.imageCollectionStatoDocumento.Images.SetKeyName(22, "_23_conservato");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._24_condiviso, "_24_condiviso", typeof(global::SeltaRen.Properties.Resources), 23);
            this.imageCollectionStatoDocumento.Images.SetKeyName(23, "_24_condiviso");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._25_importato_manualmente_16, "_25_importato_manualmente_16", typeof(global::SeltaRen.Properties.Resources), 24);
            this.imageCollectionStatoDocumento.Images.SetKeyName(24, "_25_importato_manualmente_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._26_validato_16, "_26_validato_16", typeof(global::SeltaRen.Properties.Resources), 25);
            this.imageCollectionStatoDocumento.Images.SetKeyName(25, "_26_validato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::SeltaRen.Properties.Resources._27_depositato_16, "_27_depositato_16", typeof(global::SeltaRen.Properties.Resources), 26);
            this.imageCollectionStatoDocumento.Images.SetKeyName(26, "_27_depositato_16");
            // 
            // colHubStatoFinale
            // 
            this.colHubStatoFinale.Caption = "Stato finale";
            this.colHubStatoFinale.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colHubStatoFinale.FieldName = "HubStatoFinale";
            this.colHubStatoFinale.Name = "colHubStatoFinale";
            this.colHubStatoFinale.Visible = true;
            this.colHubStatoFinale.VisibleIndex = 1;
            this.colHubStatoFinale.Width = 66;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = global::SeltaRen.Properties.Resources.ok1;
            // 
            // colTimestampStato
            // 
            this.colTimestampStato.Caption = "Data modifica stato";
            this.colTimestampStato.DisplayFormat.FormatString = "G";
            this.colTimestampStato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimestampStato.FieldName = "TimestampStato";
            this.colTimestampStato.Name = "colTimestampStato";
            this.colTimestampStato.Visible = true;
            this.colTimestampStato.VisibleIndex = 2;
            // 
            // colIDTipoOggetto
            // 
            this.colIDTipoOggetto.Caption = "Tipo";
            this.colIDTipoOggetto.ColumnEdit = this._TipoOggettoLookUp;
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            this.colIDTipoOggetto.Visible = true;
            this.colIDTipoOggetto.VisibleIndex = 3;
            this.colIDTipoOggetto.Width = 66;
            // 
            // _TipoOggettoLookUp
            // 
            this._TipoOggettoLookUp.AutoHeight = false;
            this._TipoOggettoLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._TipoOggettoLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDTipoOggetto", "IDTipoOggetto", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oggetto", "Tipo", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this._TipoOggettoLookUp.DataSource = this.tipoOggettoBindingSource;
            this._TipoOggettoLookUp.DisplayMember = "Oggetto";
            this._TipoOggettoLookUp.Name = "_TipoOggettoLookUp";
            this._TipoOggettoLookUp.ValueMember = "ID";
            // 
            // tipoOggettoBindingSource
            // 
            this.tipoOggettoBindingSource.AllowNew = false;
            this.tipoOggettoBindingSource.DataSource = System.Data.Entity.ObservableCollectionExtensions.ToBindingList(new System.Collections.ObjectModel.ObservableCollection<Lorbemex.OBRAZO.DorriNex.Data.TipoOggetto>());
            this.tipoOggettoBindingSource.Filter = "";
            // 
            // colSezionale
            // 
            this.colSezionale.Caption = "Sezionale";
            this.colSezionale.ColumnEdit = this._SezionaleLookUp;
            this.colSezionale.FieldName = "Oggetto.IDSezionale";
            this.colSezionale.Name = "colSezionale";
            this.colSezionale.Visible = true;
            this.colSezionale.VisibleIndex = 4;
            this.colSezionale.Width = 66;
            // 
            // _SezionaleLookUp
            // 
            this._SezionaleLookUp.AutoHeight = false;
            this._SezionaleLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SezionaleLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Azienda", "Azienda", 48, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Prefisso", "Prefisso", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sezionale", "Sezionale", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this._SezionaleLookUp.DataSource = this.sezionaleBindingSource;
            this._SezionaleLookUp.DisplayMember = "Sezionale";
            this._SezionaleLookUp.Name = "_SezionaleLookUp";
            this._SezionaleLookUp.ValueMember = "ID";
            // 
            // sezionaleBindingSource
            // 
            this.sezionaleBindingSource.DataSource = typeof(Lorbemex.OBRAZO.DorriNex.Data.HUB_SezionaleVendite);
            // 
            // colDataEmissione
            // 
            this.colDataEmissione.Caption = "Data";
            this.colDataEmissione.DisplayFormat.FormatString = "d";
            this.colDataEmissione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataEmissione.FieldName = "Oggetto.DataEmissione";
            this.colDataEmissione.Name = "colDataEmissione";
            this.colDataEmissione.Visible = true;
            this.colDataEmissione.VisibleIndex = 5;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Oggetto.Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 6;
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Dati.RagioneSociale";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 7;
            // 
            // colNetto_A_Pagare
            // 
            this.colNetto_A_Pagare.Caption = "Netto a pagare";
            this.colNetto_A_Pagare.DisplayFormat.FormatString = "###,###,###,###,##0.00";
            this.colNetto_A_Pagare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetto_A_Pagare.FieldName = "Dati.Tot_netto_a_pagare_corr";
            this.colNetto_A_Pagare.Name = "colNetto_A_Pagare";
            this.colNetto_A_Pagare.Visible = true;
            this.colNetto_A_Pagare.VisibleIndex = 8;
            // 
            // colPagamento
            // 
            this.colPagamento.Caption = "Pagamento";
            this.colPagamento.FieldName = "Dati.Pagamento";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.Visible = true;
            this.colPagamento.VisibleIndex = 9;
            // 
            // colHubId
            // 
            this.colHubId.Caption = "Agyo ID";
            this.colHubId.FieldName = "HubID";
            this.colHubId.Name = "colHubId";
            this.colHubId.OptionsColumn.AllowEdit = false;
            this.colHubId.Visible = true;
            this.colHubId.VisibleIndex = 10;
            // 
            // colTipoCanale
            // 
            this.colTipoCanale.Caption = "Canale";
            this.colTipoCanale.FieldName = "TipoCanale.TipoCanale";
            this.colTipoCanale.Name = "colTipoCanale";
            this.colTipoCanale.Visible = true;
            this.colTipoCanale.VisibleIndex = 11;
            // 
            // colCCT
            // 
            this.colCCT.Caption = "CCT";
            this.colCCT.FieldName = "CCTStato";
            this.colCCT.Name = "colCCT";
            this.colCCT.Visible = true;
            this.colCCT.VisibleIndex = 12;
            // 
            // colCondivisa
            // 
            this.colCondivisa.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCondivisa.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colCondivisa.AppearanceCell.Options.UseFont = true;
            this.colCondivisa.AppearanceCell.Options.UseForeColor = true;
            this.colCondivisa.Caption = "Condivisa";
            this.colCondivisa.FieldName = "colCondivisa";
            this.colCondivisa.Name = "colCondivisa";
            this.colCondivisa.UnboundExpression = "'[Funzionalità da definire]'";
            this.colCondivisa.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colIDDocumento
            // 
            this.colIDDocumento.Caption = "IDDocumento";
            this.colIDDocumento.FieldName = "ID";
            this.colIDDocumento.Name = "colIDDocumento";
            this.colIDDocumento.OptionsColumn.ReadOnly = true;
            // 
            // colIDOggetto
            // 
            this.colIDOggetto.Caption = "IDOggetto";
            this.colIDOggetto.FieldName = "IDOggetto";
            this.colIDOggetto.Name = "colIDOggetto";
            this.colIDOggetto.OptionsColumn.ReadOnly = true;
            // 
            // hUBStatoDocumentoBindingSource
            // 
            this.hUBStatoDocumentoBindingSource.DataSource = typeof(Lorbemex.OBRAZO.DorriNex.Data.HUB_StatoDocumento);
            // 
            // DocumentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gridControl);
            this.Name = "DocumentoView";
            this.Load += new System.EventHandler(this.DocumentoView_Load);
            ((System.ComponentModel.ISupportInitialize)(this._gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dorriNexDbContextBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TipoOggettoLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoOggettoBindingSource)).EndInit();
            this.tipoOggettoBindingSource.Sort = "Oggetto";
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hUBStatoDocumentoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource dorriNexDbContextBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIDStatoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colTimestampStato;
        private System.Windows.Forms.BindingSource hUBStatoDocumentoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _TipoOggettoLookUp;
        private System.Windows.Forms.BindingSource tipoOggettoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _SezionaleLookUp;
        private System.Windows.Forms.BindingSource sezionaleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissione;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto_A_Pagare;
        private DevExpress.XtraGrid.Columns.GridColumn colPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colHubId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCanale;
        private DevExpress.XtraGrid.Columns.GridColumn colCondivisa;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatoDocumento;
        private DevExpress.Utils.ImageCollection imageCollectionStatoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colIDDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colHubStatoFinale;
        private DevExpress.XtraGrid.Columns.GridColumn colCCT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDOggetto;
    }
}
