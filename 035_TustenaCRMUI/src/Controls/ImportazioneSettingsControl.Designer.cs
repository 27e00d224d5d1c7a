namespace TustenaCRMUI.Controls
{
    partial class ImportazioneSettingsControl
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
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.FilialeComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceFiliale = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MagazzinoComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceMagazzino = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SezionalePreventivoComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceSezionalePreventivo = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SezionaleOrdineComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceSezionalOrdini = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ElementoPDCComboBoxEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourcePDC = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodificaCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMagazzino = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSezionalePreventivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForElementoPDC = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSezionaleOrdine = new DevExpress.XtraLayout.LayoutControlItem();
            this.aziendaSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazzinoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMagazzino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionalePreventivoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionalePreventivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleOrdineComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionalOrdini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementoPDCComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMagazzino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionalePreventivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElementoPDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionaleOrdine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aziendaSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.FilialeComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.MagazzinoComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.SezionalePreventivoComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.SezionaleOrdineComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.ElementoPDCComboBoxEdit);
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1864, 178, 250, 350);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(500, 157);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // FilialeComboBoxEdit
            // 
            this.FilialeComboBoxEdit.Location = new System.Drawing.Point(105, 2);
            this.FilialeComboBoxEdit.Name = "FilialeComboBoxEdit";
            this.FilialeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FilialeComboBoxEdit.Properties.DataSource = this.bindingSourceFiliale;
            this.FilialeComboBoxEdit.Properties.DisplayMember = "Descrizione";
            this.FilialeComboBoxEdit.Properties.NullText = "";
            this.FilialeComboBoxEdit.Properties.PopupSizeable = false;
            this.FilialeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.FilialeComboBoxEdit.Properties.ValueMember = "ID";
            this.FilialeComboBoxEdit.Properties.View = this.gridLookUpEdit1View;
            this.FilialeComboBoxEdit.Size = new System.Drawing.Size(393, 20);
            this.FilialeComboBoxEdit.StyleController = this.dataLayoutControl;
            this.FilialeComboBoxEdit.TabIndex = 4;
            this.FilialeComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            this.FilialeComboBoxEdit.EditValueChanged += new System.EventHandler(this.FilialeComboBoxEdit_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            // 
            // MagazzinoComboBoxEdit
            // 
            this.MagazzinoComboBoxEdit.Location = new System.Drawing.Point(105, 34);
            this.MagazzinoComboBoxEdit.Name = "MagazzinoComboBoxEdit";
            this.MagazzinoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MagazzinoComboBoxEdit.Properties.DataSource = this.bindingSourceMagazzino;
            this.MagazzinoComboBoxEdit.Properties.DisplayMember = "Descrizione";
            this.MagazzinoComboBoxEdit.Properties.NullText = "";
            this.MagazzinoComboBoxEdit.Properties.PopupSizeable = false;
            this.MagazzinoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.MagazzinoComboBoxEdit.Properties.ValueMember = "ID";
            this.MagazzinoComboBoxEdit.Properties.View = this.gridView1;
            this.MagazzinoComboBoxEdit.Size = new System.Drawing.Size(393, 20);
            this.MagazzinoComboBoxEdit.StyleController = this.dataLayoutControl;
            this.MagazzinoComboBoxEdit.TabIndex = 5;
            this.MagazzinoComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneM});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneM
            // 
            this.colDescrizioneM.FieldName = "Descrizione";
            this.colDescrizioneM.Name = "colDescrizioneM";
            this.colDescrizioneM.Visible = true;
            this.colDescrizioneM.VisibleIndex = 0;
            // 
            // SezionalePreventivoComboBoxEdit
            // 
            this.SezionalePreventivoComboBoxEdit.Location = new System.Drawing.Point(105, 98);
            this.SezionalePreventivoComboBoxEdit.Name = "SezionalePreventivoComboBoxEdit";
            this.SezionalePreventivoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SezionalePreventivoComboBoxEdit.Properties.DataSource = this.bindingSourceSezionalePreventivo;
            this.SezionalePreventivoComboBoxEdit.Properties.DisplayMember = "Descrizione";
            this.SezionalePreventivoComboBoxEdit.Properties.NullText = "";
            this.SezionalePreventivoComboBoxEdit.Properties.PopupSizeable = false;
            this.SezionalePreventivoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SezionalePreventivoComboBoxEdit.Properties.ValueMember = "ID";
            this.SezionalePreventivoComboBoxEdit.Properties.View = this.gridView2;
            this.SezionalePreventivoComboBoxEdit.Size = new System.Drawing.Size(393, 20);
            this.SezionalePreventivoComboBoxEdit.StyleController = this.dataLayoutControl;
            this.SezionalePreventivoComboBoxEdit.TabIndex = 6;
            this.SezionalePreventivoComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione1});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione1
            // 
            this.colDescrizione1.Caption = "gridColumn1";
            this.colDescrizione1.FieldName = "Descrizione";
            this.colDescrizione1.Name = "colDescrizione1";
            this.colDescrizione1.Visible = true;
            this.colDescrizione1.VisibleIndex = 0;
            // 
            // SezionaleOrdineComboBoxEdit
            // 
            this.SezionaleOrdineComboBoxEdit.Location = new System.Drawing.Point(105, 66);
            this.SezionaleOrdineComboBoxEdit.Name = "SezionaleOrdineComboBoxEdit";
            this.SezionaleOrdineComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SezionaleOrdineComboBoxEdit.Properties.DataSource = this.bindingSourceSezionalOrdini;
            this.SezionaleOrdineComboBoxEdit.Properties.DisplayMember = "Descrizione";
            this.SezionaleOrdineComboBoxEdit.Properties.NullText = "";
            this.SezionaleOrdineComboBoxEdit.Properties.PopupSizeable = false;
            this.SezionaleOrdineComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SezionaleOrdineComboBoxEdit.Properties.ValueMember = "ID";
            this.SezionaleOrdineComboBoxEdit.Properties.View = this.gridView3;
            this.SezionaleOrdineComboBoxEdit.Size = new System.Drawing.Size(393, 20);
            this.SezionaleOrdineComboBoxEdit.StyleController = this.dataLayoutControl;
            this.SezionaleOrdineComboBoxEdit.TabIndex = 7;
            this.SezionaleOrdineComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione2});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowColumnHeaders = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione2
            // 
            this.colDescrizione2.Caption = "Descrizione";
            this.colDescrizione2.FieldName = "Descrizione";
            this.colDescrizione2.Name = "colDescrizione2";
            this.colDescrizione2.Visible = true;
            this.colDescrizione2.VisibleIndex = 0;
            // 
            // ElementoPDCComboBoxEdit
            // 
            this.ElementoPDCComboBoxEdit.Location = new System.Drawing.Point(105, 130);
            this.ElementoPDCComboBoxEdit.Name = "ElementoPDCComboBoxEdit";
            this.ElementoPDCComboBoxEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.ElementoPDCComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ElementoPDCComboBoxEdit.Properties.DataSource = this.bindingSourcePDC;
            this.ElementoPDCComboBoxEdit.Properties.DisplayMember = "ElementoPDC";
            this.ElementoPDCComboBoxEdit.Properties.NullText = "";
            this.ElementoPDCComboBoxEdit.Properties.PopupSizeable = false;
            this.ElementoPDCComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ElementoPDCComboBoxEdit.Properties.ValueMember = "CodificaCompleta";
            this.ElementoPDCComboBoxEdit.Properties.View = this.gridView4;
            this.ElementoPDCComboBoxEdit.Size = new System.Drawing.Size(393, 20);
            this.ElementoPDCComboBoxEdit.StyleController = this.dataLayoutControl;
            this.ElementoPDCComboBoxEdit.TabIndex = 8;
            this.ElementoPDCComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodificaCompleta,
            this.colElementoPDC});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsView.ShowIndicator = false;
            // 
            // colCodificaCompleta
            // 
            this.colCodificaCompleta.Caption = "Codifica";
            this.colCodificaCompleta.FieldName = "CodificaCompleta";
            this.colCodificaCompleta.Name = "colCodificaCompleta";
            this.colCodificaCompleta.Visible = true;
            this.colCodificaCompleta.VisibleIndex = 0;
            // 
            // colElementoPDC
            // 
            this.colElementoPDC.Caption = "Descrizione";
            this.colElementoPDC.FieldName = "ElementoPDC";
            this.colElementoPDC.Name = "colElementoPDC";
            this.colElementoPDC.Visible = true;
            this.colElementoPDC.VisibleIndex = 1;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(500, 157);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFiliale,
            this.ItemForMagazzino,
            this.ItemForSezionalePreventivo,
            this.ItemForElementoPDC,
            this.ItemForSezionaleOrdine});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(500, 157);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForFiliale
            // 
            this.ItemForFiliale.Control = this.FilialeComboBoxEdit;
            this.ItemForFiliale.CustomizationFormText = "Filiale";
            this.ItemForFiliale.Location = new System.Drawing.Point(0, 0);
            this.ItemForFiliale.Name = "ItemForFiliale";
            this.ItemForFiliale.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.ItemForFiliale.Size = new System.Drawing.Size(500, 32);
            this.ItemForFiliale.Text = "Filiale";
            this.ItemForFiliale.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ItemForMagazzino
            // 
            this.ItemForMagazzino.Control = this.MagazzinoComboBoxEdit;
            this.ItemForMagazzino.CustomizationFormText = "Magazzino";
            this.ItemForMagazzino.Location = new System.Drawing.Point(0, 32);
            this.ItemForMagazzino.Name = "ItemForMagazzino";
            this.ItemForMagazzino.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.ItemForMagazzino.Size = new System.Drawing.Size(500, 32);
            this.ItemForMagazzino.Text = "Magazzino";
            this.ItemForMagazzino.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ItemForSezionalePreventivo
            // 
            this.ItemForSezionalePreventivo.Control = this.SezionalePreventivoComboBoxEdit;
            this.ItemForSezionalePreventivo.CustomizationFormText = "Sezionale Preventivo";
            this.ItemForSezionalePreventivo.Location = new System.Drawing.Point(0, 96);
            this.ItemForSezionalePreventivo.Name = "ItemForSezionalePreventivo";
            this.ItemForSezionalePreventivo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.ItemForSezionalePreventivo.Size = new System.Drawing.Size(500, 32);
            this.ItemForSezionalePreventivo.Text = "Sezionale preventivo";
            this.ItemForSezionalePreventivo.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ItemForElementoPDC
            // 
            this.ItemForElementoPDC.Control = this.ElementoPDCComboBoxEdit;
            this.ItemForElementoPDC.CustomizationFormText = "Elemento PDC";
            this.ItemForElementoPDC.Location = new System.Drawing.Point(0, 128);
            this.ItemForElementoPDC.Name = "ItemForElementoPDC";
            this.ItemForElementoPDC.Size = new System.Drawing.Size(500, 29);
            this.ItemForElementoPDC.Text = "Mastro clienti";
            this.ItemForElementoPDC.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ItemForSezionaleOrdine
            // 
            this.ItemForSezionaleOrdine.Control = this.SezionaleOrdineComboBoxEdit;
            this.ItemForSezionaleOrdine.CustomizationFormText = "Sezionale Ordine";
            this.ItemForSezionaleOrdine.Location = new System.Drawing.Point(0, 64);
            this.ItemForSezionaleOrdine.Name = "ItemForSezionaleOrdine";
            this.ItemForSezionaleOrdine.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.ItemForSezionaleOrdine.Size = new System.Drawing.Size(500, 32);
            this.ItemForSezionaleOrdine.Text = "Sezionale ordine";
            this.ItemForSezionaleOrdine.TextSize = new System.Drawing.Size(100, 13);
            // 
            // ImportazioneSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "ImportazioneSettingsControl";
            this.Size = new System.Drawing.Size(500, 157);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazzinoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMagazzino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionalePreventivoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionalePreventivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleOrdineComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionalOrdini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementoPDCComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMagazzino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionalePreventivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElementoPDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionaleOrdine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aziendaSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMagazzino;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSezionalePreventivo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSezionaleOrdine;
        private DevExpress.XtraLayout.LayoutControlItem ItemForElementoPDC;
        private System.Windows.Forms.BindingSource bindingSourceFiliale;
        private DevExpress.XtraEditors.GridLookUpEdit FilialeComboBoxEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.GridLookUpEdit MagazzinoComboBoxEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneM;
        private DevExpress.XtraEditors.GridLookUpEdit SezionalePreventivoComboBoxEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione1;
        private DevExpress.XtraEditors.GridLookUpEdit SezionaleOrdineComboBoxEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione2;
        private System.Windows.Forms.BindingSource bindingSourceMagazzino;
        private System.Windows.Forms.BindingSource bindingSourceSezionalePreventivo;
        private System.Windows.Forms.BindingSource bindingSourceSezionalOrdini;
        private DevExpress.XtraEditors.GridLookUpEdit ElementoPDCComboBoxEdit;
        private System.Windows.Forms.BindingSource bindingSourcePDC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colCodificaCompleta;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoPDC;
        private System.Windows.Forms.BindingSource aziendaSettingsBindingSource;
    }
}
