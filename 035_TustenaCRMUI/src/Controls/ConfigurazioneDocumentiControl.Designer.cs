using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace TustenaCRMUI.Controls {
    partial class ConfigurazioneDocumentiControl {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonNessuno = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTutti = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApplica = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditDa = new DevExpress.XtraEditors.DateEdit();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDocumenti = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDocumenti = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDocumenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditDa = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckedComboBoxEditSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemnote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTutti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNessuno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemComboDataDa = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceAziende = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDa.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDa.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemnote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTutti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNessuno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboDataDa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonNessuno);
            this.layoutControl.Controls.Add(this.simpleButtonTutti);
            this.layoutControl.Controls.Add(this.simpleButtonApplica);
            this.layoutControl.Controls.Add(this.dateEditDa);
            this.layoutControl.Controls.Add(this.labelControlNote);
            this.layoutControl.Controls.Add(this.gridControlDocumenti);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(627, 188, 250, 350);
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(600, 426);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonNessuno
            // 
            this.simpleButtonNessuno.Location = new System.Drawing.Point(122, 16);
            this.simpleButtonNessuno.Name = "simpleButtonNessuno";
            this.simpleButtonNessuno.Size = new System.Drawing.Size(116, 22);
            this.simpleButtonNessuno.StyleController = this.layoutControl;
            this.simpleButtonNessuno.TabIndex = 12;
            this.simpleButtonNessuno.Text = "&Deseleziona tutto";
            this.simpleButtonNessuno.Click += new System.EventHandler(this.simpleButtonNessuno_Click);
            // 
            // simpleButtonTutti
            // 
            this.simpleButtonTutti.Location = new System.Drawing.Point(2, 16);
            this.simpleButtonTutti.Name = "simpleButtonTutti";
            this.simpleButtonTutti.Size = new System.Drawing.Size(116, 22);
            this.simpleButtonTutti.StyleController = this.layoutControl;
            this.simpleButtonTutti.TabIndex = 11;
            this.simpleButtonTutti.Text = "Seleziona &tutto";
            this.simpleButtonTutti.Click += new System.EventHandler(this.simpleButtonTutti_Click);
            // 
            // simpleButtonApplica
            // 
            this.simpleButtonApplica.Location = new System.Drawing.Point(437, 16);
            this.simpleButtonApplica.Name = "simpleButtonApplica";
            this.simpleButtonApplica.Size = new System.Drawing.Size(161, 22);
            this.simpleButtonApplica.StyleController = this.layoutControl;
            this.simpleButtonApplica.TabIndex = 9;
            this.simpleButtonApplica.Text = "Applica ai tipi &selezionati";
            this.simpleButtonApplica.Click += new System.EventHandler(this.simpleButtonApplica_Click);
            // 
            // dateEditDa
            // 
            this.dateEditDa.EditValue = null;
            this.dateEditDa.Location = new System.Drawing.Point(242, 18);
            this.dateEditDa.Name = "dateEditDa";
            this.dateEditDa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDa.Size = new System.Drawing.Size(191, 20);
            this.dateEditDa.StyleController = this.layoutControl;
            this.dateEditDa.TabIndex = 8;
            this.dateEditDa.EditValueChanged += new System.EventHandler(this.dateEditDa_EditValueChanged);
            // 
            // labelControlNote
            // 
            this.labelControlNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlNote.Location = new System.Drawing.Point(2, 411);
            this.labelControlNote.Name = "labelControlNote";
            this.labelControlNote.Size = new System.Drawing.Size(596, 13);
            this.labelControlNote.StyleController = this.layoutControl;
            this.labelControlNote.TabIndex = 7;
            this.labelControlNote.Text = "Oltre ai documenti saranno condivisi anche tabelle di base, anagrafiche clienti, a" +
    "genti e articoli.";
            // 
            // gridControlDocumenti
            // 
            this.gridControlDocumenti.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDocumenti.DataSource = this.bindingSourceDocumenti;
            this.gridControlDocumenti.Location = new System.Drawing.Point(2, 50);
            this.gridControlDocumenti.MainView = this.gridViewDocumenti;
            this.gridControlDocumenti.Name = "gridControlDocumenti";
            this.gridControlDocumenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEditSelezionato,
            this.repositoryItemDateEditDa,
            this.repositoryItemCheckEditSelezionato});
            this.gridControlDocumenti.Size = new System.Drawing.Size(596, 357);
            this.gridControlDocumenti.TabIndex = 5;
            this.gridControlDocumenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocumenti});
            // 
            // gridViewDocumenti
            // 
            this.gridViewDocumenti.GridControl = this.gridControlDocumenti;
            this.gridViewDocumenti.Name = "gridViewDocumenti";
            this.gridViewDocumenti.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDocumenti.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDocumenti.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDocumenti.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewDocumenti.OptionsCustomization.AllowFilter = false;
            this.gridViewDocumenti.OptionsCustomization.AllowSort = false;
            this.gridViewDocumenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDocumenti.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDocumenti.OptionsView.ShowGroupPanel = false;
            this.gridViewDocumenti.OptionsView.ShowIndicator = false;
            this.gridViewDocumenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewDocumenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelezionato,
            this.colDescrizione,
            this.colDataDa});
            this.gridViewDocumenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Caption = "Selezionato";
            this.colSelezionato.ColumnEdit = this.repositoryItemCheckEditSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.OptionsColumn.ShowCaption = false;
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 20;
            // 
            // repositoryItemCheckEditSelezionato
            // 
            this.repositoryItemCheckEditSelezionato.AutoHeight = false;
            this.repositoryItemCheckEditSelezionato.Name = "repositoryItemCheckEditSelezionato";
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Tipo documento";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.OptionsColumn.ReadOnly = true;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 1;
            this.colDescrizione.Width = 355;
            // 
            // colDataDa
            // 
            this.colDataDa.Caption = "Da";
            this.colDataDa.ColumnEdit = this.repositoryItemDateEditDa;
            this.colDataDa.FieldName = "DataDa";
            this.colDataDa.Name = "colDataDa";
            this.colDataDa.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDataDa.Visible = true;
            this.colDataDa.VisibleIndex = 2;
            this.colDataDa.Width = 143;
            // 
            // repositoryItemDateEditDa
            // 
            this.repositoryItemDateEditDa.AutoHeight = false;
            this.repositoryItemDateEditDa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditDa.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditDa.Name = "repositoryItemDateEditDa";
            // 
            // repositoryItemCheckedComboBoxEditSelezionato
            // 
            this.repositoryItemCheckedComboBoxEditSelezionato.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEditSelezionato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEditSelezionato.Name = "repositoryItemCheckedComboBoxEditSelezionato";
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocumenti,
            this.layoutControlItemnote,
            this.layoutControlItemTutti,
            this.layoutControlItemNessuno,
            this.layoutControlItem3,
            this.layoutControlItemComboDataDa});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(600, 426);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDocumenti
            // 
            this.layoutControlItemDocumenti.Control = this.gridControlDocumenti;
            this.layoutControlItemDocumenti.CustomizationFormText = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemDocumenti.Name = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItemDocumenti.Size = new System.Drawing.Size(600, 369);
            this.layoutControlItemDocumenti.Text = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocumenti.TextToControlDistance = 0;
            this.layoutControlItemDocumenti.TextVisible = false;
            // 
            // layoutControlItemnote
            // 
            this.layoutControlItemnote.Control = this.labelControlNote;
            this.layoutControlItemnote.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemnote.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItemnote.Name = "layoutControlItemnote";
            this.layoutControlItemnote.Size = new System.Drawing.Size(600, 17);
            this.layoutControlItemnote.Text = "layoutControlItemnote";
            this.layoutControlItemnote.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemnote.TextToControlDistance = 0;
            this.layoutControlItemnote.TextVisible = false;
            // 
            // layoutControlItemTutti
            // 
            this.layoutControlItemTutti.Control = this.simpleButtonTutti;
            this.layoutControlItemTutti.CustomizationFormText = "layoutControlItemTutti";
            this.layoutControlItemTutti.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTutti.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemTutti.MinSize = new System.Drawing.Size(97, 40);
            this.layoutControlItemTutti.Name = "layoutControlItemTutti";
            this.layoutControlItemTutti.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 16, 2);
            this.layoutControlItemTutti.Size = new System.Drawing.Size(120, 40);
            this.layoutControlItemTutti.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTutti.Text = "layoutControlItemTutti";
            this.layoutControlItemTutti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTutti.TextToControlDistance = 0;
            this.layoutControlItemTutti.TextVisible = false;
            // 
            // layoutControlItemNessuno
            // 
            this.layoutControlItemNessuno.Control = this.simpleButtonNessuno;
            this.layoutControlItemNessuno.CustomizationFormText = "layoutControlItemNessuno";
            this.layoutControlItemNessuno.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItemNessuno.Name = "layoutControlItemNessuno";
            this.layoutControlItemNessuno.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 16, 2);
            this.layoutControlItemNessuno.Size = new System.Drawing.Size(120, 40);
            this.layoutControlItemNessuno.Text = "layoutControlItemNessuno";
            this.layoutControlItemNessuno.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNessuno.TextToControlDistance = 0;
            this.layoutControlItemNessuno.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonApplica;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(435, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 16, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 40);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemComboDataDa
            // 
            this.layoutControlItemComboDataDa.Control = this.dateEditDa;
            this.layoutControlItemComboDataDa.CustomizationFormText = "Data da";
            this.layoutControlItemComboDataDa.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItemComboDataDa.Name = "layoutControlItemComboDataDa";
            this.layoutControlItemComboDataDa.Size = new System.Drawing.Size(195, 40);
            this.layoutControlItemComboDataDa.Text = "Data da";
            this.layoutControlItemComboDataDa.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemComboDataDa.TextSize = new System.Drawing.Size(38, 13);
            // 
            // ConfigurazioneDocumentiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ConfigurazioneDocumentiControl";
            this.Size = new System.Drawing.Size(600, 426);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDa.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditDa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemnote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTutti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNessuno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboDataDa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAziende)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraGrid.GridControl gridControlDocumenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocumenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumenti;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemnote;
        private System.Windows.Forms.BindingSource bindingSourceDocumenti;
        private System.Windows.Forms.BindingSource bindingSourceAziende;
        private GridColumn colSelezionato;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditSelezionato;
        private GridColumn colDescrizione;
        private GridColumn colDataDa;
        private RepositoryItemDateEdit repositoryItemDateEditDa;
        private RepositoryItemCheckEdit repositoryItemCheckEditSelezionato;
        private SimpleButton simpleButtonApplica;
        private DateEdit dateEditDa;
        private LayoutControlItem layoutControlItemComboDataDa;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonNessuno;
        private SimpleButton simpleButtonTutti;
        private LayoutControlItem layoutControlItemTutti;
        private LayoutControlItem layoutControlItemNessuno;
    }
}
