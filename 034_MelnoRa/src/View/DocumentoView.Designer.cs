namespace MelnoRa.View
{
    partial class DocumentoView
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentoView));
            this._gridControl = new DevExpress.XtraGrid.GridControl();
            this.dorriNexDbContextBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDStatoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatoDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionStatoDocumento = new DevExpress.Utils.ImageCollection();
            this.colTimestampStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHubId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlusso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDocSuHUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDocSuHUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotazioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivazioneRifiuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDataConsegnaSdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this._TipoOggettoLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tipoOggettoBindingSource = new System.Windows.Forms.BindingSource();
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this._SezionaleLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.sezionaleBindingSource = new System.Windows.Forms.BindingSource();
            this.colDataEmissione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto_A_Pagare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumentoCondiviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxDocumentoCondiviso = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionDocumentoCondiviso = new DevExpress.Utils.ImageCollection();
            this._StatoDocumentoLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.hUBStatoDocumentoBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this._gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dorriNexDbContextBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TipoOggettoLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoOggettoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDocumentoCondiviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDocumentoCondiviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._StatoDocumentoLookUp)).BeginInit();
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
            this._StatoDocumentoLookUp,
            this._TipoOggettoLookUp,
            this._SezionaleLookUp,
            this.repositoryItemImageComboBoxStatoDocumento,
            this.repositoryItemImageComboBoxDocumentoCondiviso});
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
            this.colTimestampStato,
            this.colHubId,
            this.colFlusso,
            this.colRecipientID,
            this.colFileId,
            this.colSenderName,
            this.colDataDocSuHUB,
            this.colNumeroDocSuHUB,
            this.colAnnotazioni,
            this.colMotivazioneRifiuto,
            this.gridDataConsegnaSdi,
            this.colIDDocumento,
            this.colIDOggetto,
            this.colIDTipoOggetto,
            this.colTipoOggetto,
            this.colSezionale,
            this.colDataEmissione,
            this.colNumero,
            this.colDataFor,
            this.colNumeroFor,
            this.colFornitore,
            this.colNetto_A_Pagare,
            this.colPagamento,
            this.gridColumnDocumentoCondiviso});
            this.gridView.GridControl = this._gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "IDStatoDocumento", null, " (Nr. Documenti {0:n0})")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimestampStato, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIDStatoDocumento
            // 
            this.colIDStatoDocumento.Caption = "Stato";
            this.colIDStatoDocumento.ColumnEdit = this.repositoryItemImageComboBoxStatoDocumento;
            this.colIDStatoDocumento.FieldName = "IDStatoDocumento";
            this.colIDStatoDocumento.Name = "colIDStatoDocumento";
            this.colIDStatoDocumento.Visible = true;
            this.colIDStatoDocumento.VisibleIndex = 1;
            this.colIDStatoDocumento.Width = 47;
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
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._1_prontoestrazione_16, "_1_prontoestrazione_16", typeof(global::MelnoRa.Properties.Resources), 0);
            this.imageCollectionStatoDocumento.Images.SetKeyName(0, "_1_prontoestrazione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._2_non_pronto_per_il_caricamento_16, "_2_non_pronto_per_il_caricamento_16", typeof(global::MelnoRa.Properties.Resources), 1);
            this.imageCollectionStatoDocumento.Images.SetKeyName(1, "_2_non_pronto_per_il_caricamento_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._3_pronto_per_il_caricamento, "_3_pronto_per_il_caricamento", typeof(global::MelnoRa.Properties.Resources), 2);
            this.imageCollectionStatoDocumento.Images.SetKeyName(2, "_3_pronto_per_il_caricamento");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._4_caricato_16, "_4_caricato_16", typeof(global::MelnoRa.Properties.Resources), 3);
            this.imageCollectionStatoDocumento.Images.SetKeyName(3, "_4_caricato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._5_registrato_16, "_5_registrato_16", typeof(global::MelnoRa.Properties.Resources), 4);
            this.imageCollectionStatoDocumento.Images.SetKeyName(4, "_5_registrato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._6_controllato_16, "_6_controllato_16", typeof(global::MelnoRa.Properties.Resources), 5);
            this.imageCollectionStatoDocumento.Images.SetKeyName(5, "_6_controllato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._7_scartato_16, "_7_scartato_16", typeof(global::MelnoRa.Properties.Resources), 6);
            this.imageCollectionStatoDocumento.Images.SetKeyName(6, "_7_scartato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._8_firmato2_16, "_8_firmato2_16", typeof(global::MelnoRa.Properties.Resources), 7);
            this.imageCollectionStatoDocumento.Images.SetKeyName(7, "_8_firmato2_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._9_messo_a_disposizione_16, "_9_messo_a_disposizione_16", typeof(global::MelnoRa.Properties.Resources), 8);
            this.imageCollectionStatoDocumento.Images.SetKeyName(8, "_9_messo_a_disposizione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._10_ricevuto2_16, "_10_ricevuto2_16", typeof(global::MelnoRa.Properties.Resources), 9);
            this.imageCollectionStatoDocumento.Images.SetKeyName(9, "_10_ricevuto2_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._11_inviato_16, "_11_inviato_16", typeof(global::MelnoRa.Properties.Resources), 10);
            this.imageCollectionStatoDocumento.Images.SetKeyName(10, "_11_inviato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._12_scaricato_16, "_12_scaricato_16", typeof(global::MelnoRa.Properties.Resources), 11);
            this.imageCollectionStatoDocumento.Images.SetKeyName(11, "_12_scaricato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._13_rifiutato_16, "_13_rifiutato_16", typeof(global::MelnoRa.Properties.Resources), 12);
            this.imageCollectionStatoDocumento.Images.SetKeyName(12, "_13_rifiutato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._14_in_gestione_16, "_14_in_gestione_16", typeof(global::MelnoRa.Properties.Resources), 13);
            this.imageCollectionStatoDocumento.Images.SetKeyName(13, "_14_in_gestione_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._15_importato_16, "_15_importato_16", typeof(global::MelnoRa.Properties.Resources), 14);
            this.imageCollectionStatoDocumento.Images.SetKeyName(14, "_15_importato_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._16_errore_generico_16, "_16_errore_generico_16", typeof(global::MelnoRa.Properties.Resources), 15);
            this.imageCollectionStatoDocumento.Images.SetKeyName(15, "_16_errore_generico_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._17_fallito, "_17_fallito", typeof(global::MelnoRa.Properties.Resources), 16);
            this.imageCollectionStatoDocumento.Images.SetKeyName(16, "_17_fallito");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._18_accettato_SDI_16, "_18_accettato_SDI_16", typeof(global::MelnoRa.Properties.Resources), 17);
            this.imageCollectionStatoDocumento.Images.SetKeyName(17, "_18_accettato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._19_nessuna_risposta_SDI_16, "_19_nessuna_risposta_SDI_16", typeof(global::MelnoRa.Properties.Resources), 18);
            this.imageCollectionStatoDocumento.Images.SetKeyName(18, "_19_nessuna_risposta_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._20_non_recapitato_SDI_16, "_20_non_recapitato_SDI_16", typeof(global::MelnoRa.Properties.Resources), 19);
            this.imageCollectionStatoDocumento.Images.SetKeyName(19, "_20_non_recapitato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._21_scartato_SDI_16, "_21_scartato_SDI_16", typeof(global::MelnoRa.Properties.Resources), 20);
            this.imageCollectionStatoDocumento.Images.SetKeyName(20, "_21_scartato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._22_rifiutato_SDI_16, "_22_rifiutato_SDI_16", typeof(global::MelnoRa.Properties.Resources), 21);
            this.imageCollectionStatoDocumento.Images.SetKeyName(21, "_22_rifiutato_SDI_16");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._23_conservato, "_23_conservato", typeof(global::MelnoRa.Properties.Resources), 22);
            this.imageCollectionStatoDocumento.Images.SetKeyName(22, "_23_conservato");
            this.imageCollectionStatoDocumento.InsertImage(global::MelnoRa.Properties.Resources._24_condiviso, "_24_condiviso", typeof(global::MelnoRa.Properties.Resources), 23);
            this.imageCollectionStatoDocumento.Images.SetKeyName(23, "_24_condiviso");
            this.imageCollectionStatoDocumento.Images.SetKeyName(24, "_25_importato_manualmente");
            // 
            // colTimestampStato
            // 
            this.colTimestampStato.Caption = "Data modifica stato Agyo";
            this.colTimestampStato.DisplayFormat.FormatString = "G";
            this.colTimestampStato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimestampStato.FieldName = "TimestampHubStato";
            this.colTimestampStato.Name = "colTimestampStato";
            this.colTimestampStato.Visible = true;
            this.colTimestampStato.VisibleIndex = 2;
            this.colTimestampStato.Width = 81;
            // 
            // colHubId
            // 
            this.colHubId.Caption = "Agyo ID";
            this.colHubId.FieldName = "HubID";
            this.colHubId.Name = "colHubId";
            this.colHubId.Visible = true;
            this.colHubId.VisibleIndex = 3;
            this.colHubId.Width = 101;
            // 
            // colFlusso
            // 
            this.colFlusso.Caption = "Flusso";
            this.colFlusso.FieldName = "Flusso";
            this.colFlusso.Name = "colFlusso";
            this.colFlusso.Visible = true;
            this.colFlusso.VisibleIndex = 5;
            this.colFlusso.Width = 26;
            // 
            // colRecipientID
            // 
            this.colRecipientID.Caption = "Destinatario";
            this.colRecipientID.FieldName = "RecipientID";
            this.colRecipientID.Name = "colRecipientID";
            this.colRecipientID.Visible = true;
            this.colRecipientID.VisibleIndex = 4;
            this.colRecipientID.Width = 89;
            // 
            // colFileId
            // 
            this.colFileId.Caption = "Mittente";
            this.colFileId.FieldName = "SenderID";
            this.colFileId.Name = "colFileId";
            this.colFileId.Visible = true;
            this.colFileId.VisibleIndex = 7;
            this.colFileId.Width = 70;
            // 
            // colSenderName
            // 
            this.colSenderName.Caption = "Denom. mittente";
            this.colSenderName.FieldName = "SenderName";
            this.colSenderName.Name = "colSenderName";
            this.colSenderName.Visible = true;
            this.colSenderName.VisibleIndex = 6;
            this.colSenderName.Width = 88;
            // 
            // colDataDocSuHUB
            // 
            this.colDataDocSuHUB.Caption = "Data doc. su Agyo";
            this.colDataDocSuHUB.FieldName = "DataDocSuHUB";
            this.colDataDocSuHUB.Name = "colDataDocSuHUB";
            this.colDataDocSuHUB.Visible = true;
            this.colDataDocSuHUB.VisibleIndex = 8;
            this.colDataDocSuHUB.Width = 52;
            // 
            // colNumeroDocSuHUB
            // 
            this.colNumeroDocSuHUB.Caption = "Nr. doc. su Agyo";
            this.colNumeroDocSuHUB.FieldName = "NumeroDocSuHUB";
            this.colNumeroDocSuHUB.Name = "colNumeroDocSuHUB";
            this.colNumeroDocSuHUB.Visible = true;
            this.colNumeroDocSuHUB.VisibleIndex = 9;
            this.colNumeroDocSuHUB.Width = 83;
            // 
            // colAnnotazioni
            // 
            this.colAnnotazioni.Caption = "Annotazioni";
            this.colAnnotazioni.FieldName = "Annotazioni";
            this.colAnnotazioni.Name = "colAnnotazioni";
            this.colAnnotazioni.Visible = true;
            this.colAnnotazioni.VisibleIndex = 10;
            this.colAnnotazioni.Width = 83;
            // 
            // colMotivazioneRifiuto
            // 
            this.colMotivazioneRifiuto.Caption = "Motivo rifiuto";
            this.colMotivazioneRifiuto.FieldName = "MotivazioneRifiuto";
            this.colMotivazioneRifiuto.Name = "colMotivazioneRifiuto";
            this.colMotivazioneRifiuto.Visible = true;
            this.colMotivazioneRifiuto.VisibleIndex = 11;
            this.colMotivazioneRifiuto.Width = 89;
            // 
            // gridDataConsegnaSdi
            // 
            this.gridDataConsegnaSdi.Caption = "Data consegna SDI";
            this.gridDataConsegnaSdi.DisplayFormat.FormatString = "G";
            this.gridDataConsegnaSdi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridDataConsegnaSdi.FieldName = "DocExchange.TimestampSdi";
            this.gridDataConsegnaSdi.Name = "gridDataConsegnaSdi";
            this.gridDataConsegnaSdi.Visible = true;
            this.gridDataConsegnaSdi.VisibleIndex = 12;
            this.gridDataConsegnaSdi.Width = 85;
            // 
            // colIDDocumento
            // 
            this.colIDDocumento.Caption = "IDDocumento";
            this.colIDDocumento.FieldName = "ID";
            this.colIDDocumento.Name = "colIDDocumento";
            // 
            // colIDOggetto
            // 
            this.colIDOggetto.Caption = "IDOggetto";
            this.colIDOggetto.FieldName = "IDOggetto";
            this.colIDOggetto.Name = "colIDOggetto";
            // 
            // colIDTipoOggetto
            // 
            this.colIDTipoOggetto.Caption = "IDTipoOggetto";
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            // 
            // colTipoOggetto
            // 
            this.colTipoOggetto.Caption = "Tipo";
            this.colTipoOggetto.ColumnEdit = this._TipoOggettoLookUp;
            this.colTipoOggetto.FieldName = "IDTipoOggetto";
            this.colTipoOggetto.Name = "colTipoOggetto";
            this.colTipoOggetto.Width = 72;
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
            this._TipoOggettoLookUp.NullText = "";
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
            this.colSezionale.Width = 72;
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
            this._SezionaleLookUp.NullText = "";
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
            this.colDataEmissione.Width = 78;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Oggetto.Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Width = 78;
            // 
            // colDataFor
            // 
            this.colDataFor.Caption = "Data c/o fornitore";
            this.colDataFor.FieldName = "Dati.DataFor";
            this.colDataFor.Name = "colDataFor";
            // 
            // colNumeroFor
            // 
            this.colNumeroFor.Caption = "Numero c/o fornitore";
            this.colNumeroFor.FieldName = "Dati.NumeroFor";
            this.colNumeroFor.Name = "colNumeroFor";
            // 
            // colFornitore
            // 
            this.colFornitore.Caption = "Fornitore";
            this.colFornitore.FieldName = "Dati.RagioneSociale";
            this.colFornitore.Name = "colFornitore";
            this.colFornitore.Width = 78;
            // 
            // colNetto_A_Pagare
            // 
            this.colNetto_A_Pagare.Caption = "Netto a pagare";
            this.colNetto_A_Pagare.DisplayFormat.FormatString = "###,###,###,###,###.00";
            this.colNetto_A_Pagare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetto_A_Pagare.FieldName = "Dati.Tot_netto_a_pagare_corr";
            this.colNetto_A_Pagare.Name = "colNetto_A_Pagare";
            this.colNetto_A_Pagare.Width = 78;
            // 
            // colPagamento
            // 
            this.colPagamento.Caption = "Pagamento";
            this.colPagamento.FieldName = "Dati.Pagamento";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.Width = 78;
            // 
            // gridColumnDocumentoCondiviso
            // 
            this.gridColumnDocumentoCondiviso.Caption = "Condiviso";
            this.gridColumnDocumentoCondiviso.ColumnEdit = this.repositoryItemImageComboBoxDocumentoCondiviso;
            this.gridColumnDocumentoCondiviso.FieldName = "Condiviso";
            this.gridColumnDocumentoCondiviso.Name = "gridColumnDocumentoCondiviso";
            this.gridColumnDocumentoCondiviso.Width = 50;
            // 
            // repositoryItemImageComboBoxDocumentoCondiviso
            // 
            this.repositoryItemImageComboBoxDocumentoCondiviso.AutoHeight = false;
            this.repositoryItemImageComboBoxDocumentoCondiviso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxDocumentoCondiviso.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxDocumentoCondiviso.Name = "repositoryItemImageComboBoxDocumentoCondiviso";
            this.repositoryItemImageComboBoxDocumentoCondiviso.SmallImages = this.imageCollectionDocumentoCondiviso;
            // 
            // imageCollectionDocumentoCondiviso
            // 
            this.imageCollectionDocumentoCondiviso.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionDocumentoCondiviso.ImageStream")));
            this.imageCollectionDocumentoCondiviso.InsertImage(global::MelnoRa.Properties.Resources.condiviso_16, "condiviso_16", typeof(global::MelnoRa.Properties.Resources), 0);
            this.imageCollectionDocumentoCondiviso.Images.SetKeyName(0, "condiviso_16");
            this.imageCollectionDocumentoCondiviso.InsertImage(global::MelnoRa.Properties.Resources.non_condiviso2_16, "non_condiviso2_16", typeof(global::MelnoRa.Properties.Resources), 1);
            this.imageCollectionDocumentoCondiviso.Images.SetKeyName(1, "non_condiviso2_16");
            this.imageCollectionDocumentoCondiviso.InsertImage(global::MelnoRa.Properties.Resources.non_condiviso_16, "non_condiviso_16", typeof(global::MelnoRa.Properties.Resources), 2);
            this.imageCollectionDocumentoCondiviso.Images.SetKeyName(2, "non_condiviso_16");
            // 
            // _StatoDocumentoLookUp
            // 
            this._StatoDocumentoLookUp.AutoHeight = false;
            this._StatoDocumentoLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._StatoDocumentoLookUp.DataSource = this.hUBStatoDocumentoBindingSource;
            this._StatoDocumentoLookUp.DisplayMember = "DescrizioneStato";
            this._StatoDocumentoLookUp.Name = "_StatoDocumentoLookUp";
            this._StatoDocumentoLookUp.ValueMember = "ID";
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
            ((System.ComponentModel.ISupportInitialize)(this._TipoOggettoLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoOggettoBindingSource)).EndInit();
            this.tipoOggettoBindingSource.Sort = "Oggetto";
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDocumentoCondiviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDocumentoCondiviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._StatoDocumentoLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hUBStatoDocumentoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource dorriNexDbContextBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIDStatoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colTimestampStato;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _StatoDocumentoLookUp;
        private System.Windows.Forms.BindingSource hUBStatoDocumentoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _TipoOggettoLookUp;
        private System.Windows.Forms.BindingSource tipoOggettoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _SezionaleLookUp;
        private System.Windows.Forms.BindingSource sezionaleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissione;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFornitore;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto_A_Pagare;
        private DevExpress.XtraGrid.Columns.GridColumn colPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colHubId;
        private DevExpress.XtraGrid.Columns.GridColumn colFlusso;
        private DevExpress.Utils.ImageCollection imageCollectionStatoDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatoDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxDocumentoCondiviso;
        private DevExpress.Utils.ImageCollection imageCollectionDocumentoCondiviso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumentoCondiviso;
        private DevExpress.XtraGrid.Columns.GridColumn colFileId;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFor;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDocSuHUB;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocSuHUB;
        private DevExpress.XtraGrid.Columns.GridColumn colIDDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotazioni;
        private DevExpress.XtraGrid.Columns.GridColumn colIDOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivazioneRifiuto;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientID;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn gridDataConsegnaSdi;
    }
}
