namespace TustenaCRMUI.Controls
{
    partial class SelezioneAziendaControl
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSelezioneAziende = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditAziende = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceAziende = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAggiungiAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemComboAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAziende.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAggiungiAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboAzienda)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlTitle);
            this.layoutControl.Controls.Add(this.simpleButtonSelezioneAziende);
            this.layoutControl.Controls.Add(this.lookUpEditAziende);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1527, 121, 250, 350);
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(572, 43);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Location = new System.Drawing.Point(2, 2);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(63, 13);
            this.labelControlTitle.StyleController = this.layoutControl;
            this.labelControlTitle.TabIndex = 6;
            this.labelControlTitle.Text = "labelControl1";
            // 
            // simpleButtonSelezioneAziende
            // 
            this.simpleButtonSelezioneAziende.Location = new System.Drawing.Point(462, 19);
            this.simpleButtonSelezioneAziende.Name = "simpleButtonSelezioneAziende";
            this.simpleButtonSelezioneAziende.Size = new System.Drawing.Size(108, 22);
            this.simpleButtonSelezioneAziende.StyleController = this.layoutControl;
            this.simpleButtonSelezioneAziende.TabIndex = 5;
            this.simpleButtonSelezioneAziende.Text = "Seleziona aziende";
            this.simpleButtonSelezioneAziende.Click += new System.EventHandler(this.simpleButtonSelezioneAziende_Click);
            // 
            // lookUpEditAziende
            // 
            this.lookUpEditAziende.Location = new System.Drawing.Point(2, 19);
            this.lookUpEditAziende.Name = "lookUpEditAziende";
            this.lookUpEditAziende.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAziende.Properties.DataSource = this.bindingSourceAziende;
            this.lookUpEditAziende.Properties.DisplayMember = "Descrizione";
            this.lookUpEditAziende.Properties.NullText = "";
            this.lookUpEditAziende.Properties.PopupSizeable = false;
            this.lookUpEditAziende.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditAziende.Properties.View = this.gridLookUpEdit1View;
            this.lookUpEditAziende.Size = new System.Drawing.Size(456, 20);
            this.lookUpEditAziende.StyleController = this.layoutControl;
            this.lookUpEditAziende.TabIndex = 4;
            this.lookUpEditAziende.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
            this.lookUpEditAziende.EditValueChanged += new System.EventHandler(this.lookUpEditAziende_EditValueChanged);
            // 
            // bindingSourceAziende
            // 
            this.bindingSourceAziende.DataSourceChanged += new System.EventHandler(this.bindingSourceAziende_DataSourceChanged);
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
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAzienda,
            this.layoutControlItemAggiungiAzienda,
            this.layoutControlItemTitle});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(572, 43);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemAzienda
            // 
            this.layoutControlItemAzienda.Control = this.lookUpEditAziende;
            this.layoutControlItemAzienda.CustomizationFormText = "Indicare per l\'azienda selezioanta i tipi di documenti da condividere e la data di" +
    " selezione iniziale";
            this.layoutControlItemAzienda.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemAzienda.Name = "layoutControlItemAzienda";
            this.layoutControlItemAzienda.Size = new System.Drawing.Size(460, 26);
            this.layoutControlItemAzienda.Text = "Indicare per l\'azienda selezioanta i tipi di documenti da condividere e la data di" +
    " selezione iniziale";
            this.layoutControlItemAzienda.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlItemAzienda.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAzienda.TextToControlDistance = 0;
            this.layoutControlItemAzienda.TextVisible = false;
            // 
            // layoutControlItemAggiungiAzienda
            // 
            this.layoutControlItemAggiungiAzienda.Control = this.simpleButtonSelezioneAziende;
            this.layoutControlItemAggiungiAzienda.CustomizationFormText = "layoutControlItemSelezione";
            this.layoutControlItemAggiungiAzienda.Location = new System.Drawing.Point(460, 17);
            this.layoutControlItemAggiungiAzienda.Name = "layoutControlItemSelezione";
            this.layoutControlItemAggiungiAzienda.Size = new System.Drawing.Size(112, 26);
            this.layoutControlItemAggiungiAzienda.Text = "layoutControlItemSelezione";
            this.layoutControlItemAggiungiAzienda.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAggiungiAzienda.TextToControlDistance = 0;
            this.layoutControlItemAggiungiAzienda.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.CustomizationFormText = "layoutControlItemTitle";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(572, 17);
            this.layoutControlItemTitle.Text = "layoutControlItemTitle";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextToControlDistance = 0;
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // layoutControlItemComboAzienda
            // 
            this.layoutControlItemComboAzienda.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemComboAzienda.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutControlItemComboAzienda.CustomizationFormText = "Indicare per l\'azienda selezionata i tipi di documenti da esportare e la  relativa" +
    " data di selezione iniziale";
            this.layoutControlItemComboAzienda.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemComboAzienda.Name = "layoutControlItemComboAzienda";
            this.layoutControlItemComboAzienda.Size = new System.Drawing.Size(422, 26);
            this.layoutControlItemComboAzienda.Text = "Indicare per l\'azienda selezionata i tipi di documenti da espertare e la relativa " +
    "data di selezione iniziale";
            this.layoutControlItemComboAzienda.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlItemComboAzienda.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemComboAzienda.TextToControlDistance = 0;
            this.layoutControlItemComboAzienda.TextVisible = false;
            // 
            // SelezioneAziendaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "SelezioneAziendaControl";
            this.Size = new System.Drawing.Size(572, 43);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAziende.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAggiungiAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboAzienda)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemComboAzienda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAzienda;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelezioneAziende;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAggiungiAzienda;
        private System.Windows.Forms.BindingSource bindingSourceAziende;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEditAziende;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
    }
}
