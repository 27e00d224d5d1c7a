namespace Lorbemex.OBRAZO.UI {
	partial class SelectProductsDialog {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.groupControlAvaiable = new DevExpress.XtraEditors.GroupControl();
			this.gridControlAvaiable = new DevExpress.XtraGrid.GridControl();
			this.viewAvaiable = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodiceAvaiable = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizioneAvaible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControlSelected = new DevExpress.XtraEditors.GroupControl();
			this.gridControlSelected = new DevExpress.XtraGrid.GridControl();
			this.viewSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodiceSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizioneSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.addButton = new DevExpress.XtraEditors.SimpleButton();
			this.removeButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelMessaggio = new System.Windows.Forms.Label();
			this.radioGroupColDescrizione = new DevExpress.XtraEditors.RadioGroup();
			this.radioGroupColumSelected = new DevExpress.XtraEditors.RadioGroup();
			this.labelNDecimali = new System.Windows.Forms.Label();
			this.spinEditNDecimali = new DevExpress.XtraEditors.SpinEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAvaiable)).BeginInit();
			this.groupControlAvaiable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAvaiable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewAvaiable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSelected)).BeginInit();
			this.groupControlSelected.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupColDescrizione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupColumSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNDecimali.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControlAvaiable
			// 
			this.groupControlAvaiable.Controls.Add(this.gridControlAvaiable);
			this.groupControlAvaiable.Location = new System.Drawing.Point(18, 35);
			this.groupControlAvaiable.Name = "groupControlAvaiable";
			this.groupControlAvaiable.Size = new System.Drawing.Size(329, 260);
			this.groupControlAvaiable.TabIndex = 0;
			this.groupControlAvaiable.TabStop = true;
			this.groupControlAvaiable.Text = "Articoli da selezionare";
			// 
			// gridControlAvaiable
			// 
			this.gridControlAvaiable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlAvaiable.Location = new System.Drawing.Point(2, 21);
			this.gridControlAvaiable.MainView = this.viewAvaiable;
			this.gridControlAvaiable.Name = "gridControlAvaiable";
			this.gridControlAvaiable.Size = new System.Drawing.Size(325, 237);
			this.gridControlAvaiable.TabIndex = 0;
			this.gridControlAvaiable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAvaiable});
			this.gridControlAvaiable.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControlAvaiable_ProcessGridKey);
			this.gridControlAvaiable.DoubleClick += new System.EventHandler(this.gridControlAvaiable_DoubleClick);
			// 
			// viewAvaiable
			// 
			this.viewAvaiable.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.viewAvaiable.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.viewAvaiable.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.viewAvaiable.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.viewAvaiable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceAvaiable,
            this.colDescrizioneAvaible});
			this.viewAvaiable.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.viewAvaiable.GridControl = this.gridControlAvaiable;
			this.viewAvaiable.Name = "viewAvaiable";
			this.viewAvaiable.OptionsBehavior.AutoPopulateColumns = false;
			this.viewAvaiable.OptionsBehavior.Editable = false;
			this.viewAvaiable.OptionsCustomization.AllowColumnMoving = false;
			this.viewAvaiable.OptionsCustomization.AllowSort = false;
			this.viewAvaiable.OptionsDetail.EnableMasterViewMode = false;
			this.viewAvaiable.OptionsMenu.EnableColumnMenu = false;
			this.viewAvaiable.OptionsMenu.EnableFooterMenu = false;
			this.viewAvaiable.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewAvaiable.OptionsNavigation.AutoFocusNewRow = true;
			this.viewAvaiable.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewAvaiable.OptionsView.ColumnAutoWidth = false;
			this.viewAvaiable.OptionsView.ShowAutoFilterRow = true;
			this.viewAvaiable.OptionsView.ShowDetailButtons = false;
			this.viewAvaiable.OptionsView.ShowGroupPanel = false;
			this.viewAvaiable.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodiceAvaiable, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.viewAvaiable.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.view_ShowFilterPopupListBox);
			// 
			// colCodiceAvaiable
			// 
			this.colCodiceAvaiable.Caption = "Codice";
			this.colCodiceAvaiable.FieldName = "CodiceArticolo";
			this.colCodiceAvaiable.Name = "colCodiceAvaiable";
			this.colCodiceAvaiable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCodiceAvaiable.Visible = true;
			this.colCodiceAvaiable.VisibleIndex = 0;
			// 
			// colDescrizioneAvaible
			// 
			this.colDescrizioneAvaible.Caption = "Descrizione";
			this.colDescrizioneAvaible.FieldName = "Descrizione";
			this.colDescrizioneAvaible.Name = "colDescrizioneAvaible";
			this.colDescrizioneAvaible.Visible = true;
			this.colDescrizioneAvaible.VisibleIndex = 1;
			this.colDescrizioneAvaible.Width = 232;
			// 
			// groupControlSelected
			// 
			this.groupControlSelected.Controls.Add(this.gridControlSelected);
			this.groupControlSelected.Location = new System.Drawing.Point(450, 35);
			this.groupControlSelected.Name = "groupControlSelected";
			this.groupControlSelected.Size = new System.Drawing.Size(329, 260);
			this.groupControlSelected.TabIndex = 3;
			this.groupControlSelected.TabStop = true;
			this.groupControlSelected.Text = "Articoli selezionati";
			// 
			// gridControlSelected
			// 
			this.gridControlSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlSelected.Location = new System.Drawing.Point(2, 21);
			this.gridControlSelected.MainView = this.viewSelected;
			this.gridControlSelected.Name = "gridControlSelected";
			this.gridControlSelected.Size = new System.Drawing.Size(325, 237);
			this.gridControlSelected.TabIndex = 0;
			this.gridControlSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSelected});
			this.gridControlSelected.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControlSelected_ProcessGridKey);
			this.gridControlSelected.DoubleClick += new System.EventHandler(this.gridControlSelected_DoubleClick);
			// 
			// viewSelected
			// 
			this.viewSelected.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
			this.viewSelected.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.viewSelected.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.viewSelected.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.viewSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceSelected,
            this.colDescrizioneSelected});
			this.viewSelected.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.viewSelected.GridControl = this.gridControlSelected;
			this.viewSelected.Name = "viewSelected";
			this.viewSelected.OptionsBehavior.AutoPopulateColumns = false;
			this.viewSelected.OptionsBehavior.Editable = false;
			this.viewSelected.OptionsCustomization.AllowColumnMoving = false;
			this.viewSelected.OptionsCustomization.AllowSort = false;
			this.viewSelected.OptionsDetail.EnableMasterViewMode = false;
			this.viewSelected.OptionsMenu.EnableColumnMenu = false;
			this.viewSelected.OptionsMenu.EnableFooterMenu = false;
			this.viewSelected.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewSelected.OptionsNavigation.AutoFocusNewRow = true;
			this.viewSelected.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewSelected.OptionsView.ColumnAutoWidth = false;
			this.viewSelected.OptionsView.ShowAutoFilterRow = true;
			this.viewSelected.OptionsView.ShowDetailButtons = false;
			this.viewSelected.OptionsView.ShowGroupPanel = false;
			this.viewSelected.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodiceSelected, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.viewSelected.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.view_ShowFilterPopupListBox);
			// 
			// colCodiceSelected
			// 
			this.colCodiceSelected.Caption = "Codice";
			this.colCodiceSelected.FieldName = "CodiceArticolo";
			this.colCodiceSelected.Name = "colCodiceSelected";
			this.colCodiceSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCodiceSelected.Visible = true;
			this.colCodiceSelected.VisibleIndex = 0;
			// 
			// colDescrizioneSelected
			// 
			this.colDescrizioneSelected.Caption = "Descrizione";
			this.colDescrizioneSelected.FieldName = "Descrizione";
			this.colDescrizioneSelected.Name = "colDescrizioneSelected";
			this.colDescrizioneSelected.Visible = true;
			this.colDescrizioneSelected.VisibleIndex = 1;
			this.colDescrizioneSelected.Width = 232;
			// 
			// addButton
			// 
			this.addButton.Enabled = false;
			this.addButton.Location = new System.Drawing.Point(363, 140);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(75, 23);
			this.addButton.TabIndex = 1;
			this.addButton.Text = "Aggiungi >";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// removeButton
			// 
			this.removeButton.Enabled = false;
			this.removeButton.Location = new System.Drawing.Point(363, 169);
			this.removeButton.Name = "removeButton";
			this.removeButton.Size = new System.Drawing.Size(75, 23);
			this.removeButton.TabIndex = 2;
			this.removeButton.Text = "< Rimuovi";
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(704, 362);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Annulla";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(623, 362);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			// 
			// labelMessaggio
			// 
			this.labelMessaggio.AutoSize = true;
			this.labelMessaggio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMessaggio.Location = new System.Drawing.Point(18, 11);
			this.labelMessaggio.Name = "labelMessaggio";
			this.labelMessaggio.Size = new System.Drawing.Size(552, 13);
			this.labelMessaggio.TabIndex = 0;
			this.labelMessaggio.Text = "Indicare fino ad un massimo di 10 articoli da inserire nella visualizzazione dell" +
				"a giacenza e disponibilità di magazzino";
			// 
			// radioGroupColDescrizione
			// 
			this.radioGroupColDescrizione.EditValue = 1;
			this.radioGroupColDescrizione.Location = new System.Drawing.Point(14, 17);
			this.radioGroupColDescrizione.Name = "radioGroupColDescrizione";
			this.radioGroupColDescrizione.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupColDescrizione.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupColDescrizione.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupColDescrizione.Properties.Columns = 1;
			this.radioGroupColDescrizione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Descrizione"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Descrizione ridotta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Nessuna")});
			this.radioGroupColDescrizione.Size = new System.Drawing.Size(139, 59);
			this.radioGroupColDescrizione.TabIndex = 0;
			// 
			// radioGroupColumSelected
			// 
			this.radioGroupColumSelected.EditValue = -1;
			this.radioGroupColumSelected.Location = new System.Drawing.Point(7, 18);
			this.radioGroupColumSelected.Name = "radioGroupColumSelected";
			this.radioGroupColumSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupColumSelected.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupColumSelected.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupColumSelected.Properties.Columns = 1;
			this.radioGroupColumSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Giacenza"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Disponibilità"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Entrambe")});
			this.radioGroupColumSelected.Size = new System.Drawing.Size(139, 59);
			this.radioGroupColumSelected.TabIndex = 0;
			// 
			// labelNDecimali
			// 
			this.labelNDecimali.AutoSize = true;
			this.labelNDecimali.Location = new System.Drawing.Point(121, 26);
			this.labelNDecimali.Name = "labelNDecimali";
			this.labelNDecimali.Size = new System.Drawing.Size(87, 13);
			this.labelNDecimali.TabIndex = 12;
			this.labelNDecimali.Text = "Numero decimali ";
			// 
			// spinEditNDecimali
			// 
			this.spinEditNDecimali.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditNDecimali.Location = new System.Drawing.Point(124, 42);
			this.spinEditNDecimali.Name = "spinEditNDecimali";
			this.spinEditNDecimali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNDecimali.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.spinEditNDecimali.Size = new System.Drawing.Size(35, 20);
			this.spinEditNDecimali.TabIndex = 1;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.labelNDecimali);
			this.groupControl1.Controls.Add(this.spinEditNDecimali);
			this.groupControl1.Controls.Add(this.radioGroupColumSelected);
			this.groupControl1.Location = new System.Drawing.Point(18, 313);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(216, 78);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.TabStop = true;
			this.groupControl1.Text = "Opzioni visualizza Giacenza/Disponibilità";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.radioGroupColDescrizione);
			this.groupControl2.Location = new System.Drawing.Point(247, 313);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(166, 78);
			this.groupControl2.TabIndex = 5;
			this.groupControl2.TabStop = true;
			this.groupControl2.Text = "Opzioni visualizza Descrizioni";
			// 
			// SelectProductsDialog
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(793, 407);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.labelMessaggio);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.removeButton);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.groupControlSelected);
			this.Controls.Add(this.groupControlAvaiable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectProductsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aggiungi/Rimuovi Articoli";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectProductsDialog_FormClosed);
			this.Load += new System.EventHandler(this.SelectProductsDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControlAvaiable)).EndInit();
			this.groupControlAvaiable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlAvaiable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewAvaiable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSelected)).EndInit();
			this.groupControlSelected.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupColDescrizione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupColumSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNDecimali.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControlAvaiable;
		private DevExpress.XtraEditors.GroupControl groupControlSelected;
		private DevExpress.XtraGrid.GridControl gridControlAvaiable;
		private DevExpress.XtraGrid.Views.Grid.GridView viewAvaiable;
		private DevExpress.XtraGrid.GridControl gridControlSelected;
		private DevExpress.XtraGrid.Views.Grid.GridView viewSelected;
		private DevExpress.XtraEditors.SimpleButton addButton;
		private DevExpress.XtraEditors.SimpleButton removeButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraGrid.Columns.GridColumn colCodiceAvaiable;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneAvaible;
		private DevExpress.XtraGrid.Columns.GridColumn colCodiceSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneSelected;
		private System.Windows.Forms.Label labelMessaggio;
		private DevExpress.XtraEditors.RadioGroup radioGroupColDescrizione;
		private DevExpress.XtraEditors.RadioGroup radioGroupColumSelected;
		private DevExpress.XtraEditors.SpinEdit spinEditNDecimali;
		private System.Windows.Forms.Label labelNDecimali;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
	}
}
