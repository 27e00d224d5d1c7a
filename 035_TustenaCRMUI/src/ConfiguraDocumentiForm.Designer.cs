namespace TustenaCRMUI
{
    partial class ConfiguraDocumentiForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.configurazioneDocumentiControl = new TustenaCRMUI.Controls.ConfigurazioneDocumentiControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.importazioneSettingsControl = new TustenaCRMUI.Controls.ImportazioneSettingsControl();
            this.simpleButtonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.selezioneAziendaControl = new TustenaCRMUI.Controls.SelezioneAziendaControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemselezioneAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonAnnulla = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupExport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupImport = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemselezioneAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonAnnulla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // configurazioneDocumentiControl
            // 
            this.configurazioneDocumentiControl.Location = new System.Drawing.Point(14, 83);
            this.configurazioneDocumentiControl.Name = "configurazioneDocumentiControl";
            this.configurazioneDocumentiControl.Size = new System.Drawing.Size(621, 326);
            this.configurazioneDocumentiControl.TabIndex = 0;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(504, 425);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(73, 22);
            this.simpleButtonOk.StyleController = this.layoutControl1;
            this.simpleButtonOk.TabIndex = 1;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.importazioneSettingsControl);
            this.layoutControl1.Controls.Add(this.simpleButtonAnnulla);
            this.layoutControl1.Controls.Add(this.selezioneAziendaControl);
            this.layoutControl1.Controls.Add(this.simpleButtonOk);
            this.layoutControl1.Controls.Add(this.configurazioneDocumentiControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1943, 631, 250, 332);
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(649, 449);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // importazioneSettingsControl
            // 
            this.importazioneSettingsControl.Location = new System.Drawing.Point(14, 83);
            this.importazioneSettingsControl.Name = "importazioneSettingsControl";
            this.importazioneSettingsControl.Size = new System.Drawing.Size(621, 326);
            this.importazioneSettingsControl.TabIndex = 4;
            // 
            // simpleButtonAnnulla
            // 
            this.simpleButtonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAnnulla.Location = new System.Drawing.Point(581, 425);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Size = new System.Drawing.Size(66, 22);
            this.simpleButtonAnnulla.StyleController = this.layoutControl1;
            this.simpleButtonAnnulla.TabIndex = 2;
            this.simpleButtonAnnulla.Text = "Annulla";
            // 
            // selezioneAziendaControl
            // 
            this.selezioneAziendaControl.AggiungiAziendaVisibile = true;
            this.selezioneAziendaControl.DataSource = null;
            this.selezioneAziendaControl.Location = new System.Drawing.Point(2, 2);
            this.selezioneAziendaControl.Name = "selezioneAziendaControl";
            this.selezioneAziendaControl.Size = new System.Drawing.Size(645, 43);
            this.selezioneAziendaControl.TabIndex = 3;
            this.selezioneAziendaControl.Title = "labelControl1";
            this.selezioneAziendaControl.AziendeSelezionateChanged += new System.EventHandler<TustenaCRMUI.Controls.AziendeSelezionateChangedEventArgs>(this.selezioneAziendaControl_AziendeSelezionateChanged);
            this.selezioneAziendaControl.AziendaChanged += new System.EventHandler<TustenaCRMUI.Controls.AziendaSettingsEventArgs>(this.selezioneAziendaControl_AziendaChanged);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemselezioneAzienda,
            this.layoutControlItemButtonOk,
            this.layoutControlItemButtonAnnulla,
            this.emptySpaceItem1,
            this.tabbedControlGroup});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(649, 449);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemselezioneAzienda
            // 
            this.layoutControlItemselezioneAzienda.Control = this.selezioneAziendaControl;
            this.layoutControlItemselezioneAzienda.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemselezioneAzienda.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemselezioneAzienda.Name = "layoutControlItemselezioneAzienda";
            this.layoutControlItemselezioneAzienda.Size = new System.Drawing.Size(649, 47);
            this.layoutControlItemselezioneAzienda.Text = "layoutControlItemselezioneAzienda";
            this.layoutControlItemselezioneAzienda.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemselezioneAzienda.TextToControlDistance = 0;
            this.layoutControlItemselezioneAzienda.TextVisible = false;
            // 
            // layoutControlItemButtonOk
            // 
            this.layoutControlItemButtonOk.Control = this.simpleButtonOk;
            this.layoutControlItemButtonOk.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemButtonOk.Location = new System.Drawing.Point(502, 423);
            this.layoutControlItemButtonOk.Name = "layoutControlItemButtonOk";
            this.layoutControlItemButtonOk.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItemButtonOk.Text = "layoutControlItemButtonOk";
            this.layoutControlItemButtonOk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonOk.TextToControlDistance = 0;
            this.layoutControlItemButtonOk.TextVisible = false;
            // 
            // layoutControlItemButtonAnnulla
            // 
            this.layoutControlItemButtonAnnulla.Control = this.simpleButtonAnnulla;
            this.layoutControlItemButtonAnnulla.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemButtonAnnulla.Location = new System.Drawing.Point(579, 423);
            this.layoutControlItemButtonAnnulla.Name = "layoutControlItemButtonAnnulla";
            this.layoutControlItemButtonAnnulla.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItemButtonAnnulla.Text = "layoutControlItemButtonAnnulla";
            this.layoutControlItemButtonAnnulla.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonAnnulla.TextToControlDistance = 0;
            this.layoutControlItemButtonAnnulla.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 423);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(502, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "Importazione";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 47);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroupExport;
            this.tabbedControlGroup.SelectedTabPageIndex = 0;
            this.tabbedControlGroup.Size = new System.Drawing.Size(649, 376);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupExport,
            this.layoutControlGroupImport});
            this.tabbedControlGroup.Text = "Importazione";
            // 
            // layoutControlGroupExport
            // 
            this.layoutControlGroupExport.CustomizationFormText = "Esportazione";
            this.layoutControlGroupExport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocumenti});
            this.layoutControlGroupExport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExport.Name = "layoutControlGroupExport";
            this.layoutControlGroupExport.Size = new System.Drawing.Size(625, 330);
            this.layoutControlGroupExport.Text = "Configurazione esportazione";
            // 
            // layoutControlItemDocumenti
            // 
            this.layoutControlItemDocumenti.Control = this.configurazioneDocumentiControl;
            this.layoutControlItemDocumenti.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemDocumenti.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDocumenti.Name = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Size = new System.Drawing.Size(625, 330);
            this.layoutControlItemDocumenti.Text = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocumenti.TextToControlDistance = 0;
            this.layoutControlItemDocumenti.TextVisible = false;
            // 
            // layoutControlGroupImport
            // 
            this.layoutControlGroupImport.CustomizationFormText = "Importazione";
            this.layoutControlGroupImport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupImport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupImport.Name = "layoutControlGroupImport";
            this.layoutControlGroupImport.Size = new System.Drawing.Size(625, 330);
            this.layoutControlGroupImport.Text = "Configurazione importazione";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.importazioneSettingsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(625, 330);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // ConfiguraDocumentiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAnnulla;
            this.ClientSize = new System.Drawing.Size(649, 449);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfiguraDocumentiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurazione Tustena CRM";
            this.Load += new System.EventHandler(this.ConfiguraDocumentiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemselezioneAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonAnnulla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TustenaCRMUI.Controls.ConfigurazioneDocumentiControl configurazioneDocumentiControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnnulla;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TustenaCRMUI.Controls.SelezioneAziendaControl selezioneAziendaControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemselezioneAzienda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtonOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtonAnnulla;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupImport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumenti;
        private TustenaCRMUI.Controls.ImportazioneSettingsControl importazioneSettingsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
