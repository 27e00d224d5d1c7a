namespace TustenaCRMUI.UITools
{
    partial class ProvisioningWrd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProvisioningWrd));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.configuraImportazioneStepControl = new TustenaCRMUI.UITools.UserControl.ConfiguraImportazioneStep();
            this.summaryStepControl = new TustenaCRMUI.UITools.UserControl.SummaryStep();
            this.configuraSincronizzazioneStepControl = new TustenaCRMUI.UITools.UserControl.ConfiguraSincronizzazioneStep();
            this.configurazioneAziendaTipoStepControl = new TustenaCRMUI.UITools.UserControl.ConfigurazioneAziendaTipoStep();
            this.aziendaStepControl = new TustenaCRMUI.UITools.UserControl.AziendaStep();
            this.welcomeStepControl = new TustenaCRMUI.UITools.UserControl.WelcomeStep();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.configuraSincronizzazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.welcomeStep = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.aziendaStep = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.configuraAzienda = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.configuraImportazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.summaryStep = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemWecom = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraSincronizzazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aziendaStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraImportazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWecom)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.configuraImportazioneStepControl);
            this.layoutControl.Controls.Add(this.summaryStepControl);
            this.layoutControl.Controls.Add(this.configuraSincronizzazioneStepControl);
            this.layoutControl.Controls.Add(this.configurazioneAziendaTipoStepControl);
            this.layoutControl.Controls.Add(this.aziendaStepControl);
            this.layoutControl.Controls.Add(this.welcomeStepControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1804, 647, 602, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(628, 470);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            // 
            // configuraImportazioneStepControl
            // 
            this.configuraImportazioneStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configuraImportazioneStepControl.BackgroundImage")));
            this.configuraImportazioneStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.configuraImportazioneStepControl.DataSource = null;
            this.configuraImportazioneStepControl.Location = new System.Drawing.Point(5, 27);
            this.configuraImportazioneStepControl.Name = "configuraImportazioneStepControl";
            this.configuraImportazioneStepControl.NextEnabled = true;
            this.configuraImportazioneStepControl.NextText = "Avanti>>";
            this.configuraImportazioneStepControl.NextVisible = false;
            this.configuraImportazioneStepControl.Position = 0;
            this.configuraImportazioneStepControl.PreviusEnabled = true;
            this.configuraImportazioneStepControl.PreviusText = "<<Indietro";
            this.configuraImportazioneStepControl.PreviusVisible = false;
            this.configuraImportazioneStepControl.Size = new System.Drawing.Size(618, 438);
            this.configuraImportazioneStepControl.TabIndex = 4;
            this.configuraImportazioneStepControl.NextClickedEvent += new System.EventHandler(this.configuraImportazioneStepControl_NextClickedEvent);
            this.configuraImportazioneStepControl.PreviusClickedEvent += new System.EventHandler(this.configuraImportazioneStepControl_PreviusClickedEvent);
            // 
            // summaryStepControl
            // 
            this.summaryStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("summaryStepControl.BackgroundImage")));
            this.summaryStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.summaryStepControl.DataSource = null;
            this.summaryStepControl.Location = new System.Drawing.Point(5, 27);
            this.summaryStepControl.Name = "summaryStepControl";
            this.summaryStepControl.NextEnabled = true;
            this.summaryStepControl.NextText = "Avanti>>";
            this.summaryStepControl.NextVisible = false;
            this.summaryStepControl.Position = 0;
            this.summaryStepControl.PreviusEnabled = true;
            this.summaryStepControl.PreviusText = "<<Indietro";
            this.summaryStepControl.PreviusVisible = false;
            this.summaryStepControl.Size = new System.Drawing.Size(618, 438);
            this.summaryStepControl.TabIndex = 0;
            this.summaryStepControl.NextClickedEvent += new System.EventHandler(this.summaryStepControl_NextClickedEvent);
            this.summaryStepControl.Load += new System.EventHandler(this.summaryStepControl_Load);
            // 
            // configuraSincronizzazioneStepControl
            // 
            this.configuraSincronizzazioneStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configuraSincronizzazioneStepControl.BackgroundImage")));
            this.configuraSincronizzazioneStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.configuraSincronizzazioneStepControl.Location = new System.Drawing.Point(5, 27);
            this.configuraSincronizzazioneStepControl.Name = "configuraSincronizzazioneStepControl";
            this.configuraSincronizzazioneStepControl.NextEnabled = false;
            this.configuraSincronizzazioneStepControl.NextText = "Avanti>>";
            this.configuraSincronizzazioneStepControl.NextVisible = false;
            this.configuraSincronizzazioneStepControl.Position = 0;
            this.configuraSincronizzazioneStepControl.PreviusEnabled = true;
            this.configuraSincronizzazioneStepControl.PreviusText = "<<Indietro";
            this.configuraSincronizzazioneStepControl.PreviusVisible = false;
            this.configuraSincronizzazioneStepControl.Size = new System.Drawing.Size(618, 438);
            this.configuraSincronizzazioneStepControl.TabIndex = 0;
            this.configuraSincronizzazioneStepControl.UtenteConnessioneDb = null;
            this.configuraSincronizzazioneStepControl.NextClickedEvent += new System.EventHandler(this.configuraSincronizzazioneStepControl_NextClickedEvent);
            this.configuraSincronizzazioneStepControl.PreviusClickedEvent += new System.EventHandler(this.configuraSincronizzazioneStepControl_PreviusClickedEvent);
            // 
            // configurazioneAziendaTipoStepControl
            // 
            this.configurazioneAziendaTipoStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configurazioneAziendaTipoStepControl.BackgroundImage")));
            this.configurazioneAziendaTipoStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.configurazioneAziendaTipoStepControl.DataSource = null;
            this.configurazioneAziendaTipoStepControl.Location = new System.Drawing.Point(5, 27);
            this.configurazioneAziendaTipoStepControl.Name = "configurazioneAziendaTipoStepControl";
            this.configurazioneAziendaTipoStepControl.NextEnabled = true;
            this.configurazioneAziendaTipoStepControl.NextText = "Avanti>>";
            this.configurazioneAziendaTipoStepControl.NextVisible = false;
            this.configurazioneAziendaTipoStepControl.Position = 0;
            this.configurazioneAziendaTipoStepControl.PreviusEnabled = true;
            this.configurazioneAziendaTipoStepControl.PreviusText = "<<Indietro";
            this.configurazioneAziendaTipoStepControl.PreviusVisible = false;
            this.configurazioneAziendaTipoStepControl.Size = new System.Drawing.Size(618, 438);
            this.configurazioneAziendaTipoStepControl.TabIndex = 0;
            this.configurazioneAziendaTipoStepControl.NextClickedEvent += new System.EventHandler(this.configurazioneAziendaTipoStepControl_NextClickedEvent);
            this.configurazioneAziendaTipoStepControl.PreviusClickedEvent += new System.EventHandler(this.configurazioneAziendaTipoStepControl_PreviusClickedEvent);
            // 
            // aziendaStepControl
            // 
            this.aziendaStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aziendaStepControl.BackgroundImage")));
            this.aziendaStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.aziendaStepControl.DataSource = null;
            this.aziendaStepControl.Location = new System.Drawing.Point(5, 27);
            this.aziendaStepControl.Name = "aziendaStepControl";
            this.aziendaStepControl.NextEnabled = true;
            this.aziendaStepControl.NextText = "Avanti>>";
            this.aziendaStepControl.NextVisible = false;
            this.aziendaStepControl.Position = 0;
            this.aziendaStepControl.PreviusEnabled = true;
            this.aziendaStepControl.PreviusText = "<<Indietro";
            this.aziendaStepControl.PreviusVisible = false;
            this.aziendaStepControl.Size = new System.Drawing.Size(618, 438);
            this.aziendaStepControl.TabIndex = 0;
            this.aziendaStepControl.SelezioneChanged += new System.EventHandler(this.aziendaStepControl_SelezioneChanged);
            this.aziendaStepControl.NextClickedEvent += new System.EventHandler(this.aziendaStepControl_NextClickedEvent);
            this.aziendaStepControl.PreviusClickedEvent += new System.EventHandler(this.aziendaStepControl_PreviusClickedEvent);
            // 
            // welcomeStepControl
            // 
            this.welcomeStepControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("welcomeStepControl.BackgroundImage")));
            this.welcomeStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.welcomeStepControl.Location = new System.Drawing.Point(5, 27);
            this.welcomeStepControl.Name = "welcomeStepControl";
            this.welcomeStepControl.NextEnabled = true;
            this.welcomeStepControl.NextText = "Avanti>>";
            this.welcomeStepControl.NextVisible = false;
            this.welcomeStepControl.Position = 0;
            this.welcomeStepControl.PreviusEnabled = true;
            this.welcomeStepControl.PreviusText = "<<Indietro";
            this.welcomeStepControl.PreviusVisible = false;
            this.welcomeStepControl.Size = new System.Drawing.Size(618, 438);
            this.welcomeStepControl.TabIndex = 0;
            this.welcomeStepControl.NextClickedEvent += new System.EventHandler(this.welcomeStep_PreviusClickedEvent);
            this.welcomeStepControl.PreviusClickedEvent += new System.EventHandler(this.welcomeStep_NextClickedEvent);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(628, 470);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.configuraSincronizzazione;
            this.tabbedControlGroup.SelectedTabPageIndex = 4;
            this.tabbedControlGroup.Size = new System.Drawing.Size(628, 470);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.welcomeStep,
            this.aziendaStep,
            this.configuraAzienda,
            this.configuraImportazione,
            this.configuraSincronizzazione,
            this.summaryStep});
            this.tabbedControlGroup.Text = "tabbedControlGroup";
            // 
            // configuraSincronizzazione
            // 
            this.configuraSincronizzazione.CustomizationFormText = "configuraSincronizzazione";
            this.configuraSincronizzazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.configuraSincronizzazione.Location = new System.Drawing.Point(0, 0);
            this.configuraSincronizzazione.Name = "configuraSincronizzazione";
            this.configuraSincronizzazione.Size = new System.Drawing.Size(622, 442);
            this.configuraSincronizzazione.Text = "configuraSincronizzazione";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.configuraSincronizzazioneStepControl;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // welcomeStep
            // 
            this.welcomeStep.CustomizationFormText = "layoutControlGroup2";
            this.welcomeStep.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.welcomeStep.Location = new System.Drawing.Point(0, 0);
            this.welcomeStep.Name = "welcomeStep";
            this.welcomeStep.Size = new System.Drawing.Size(622, 442);
            this.welcomeStep.Text = "welcomeStep";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.welcomeStepControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // aziendaStep
            // 
            this.aziendaStep.CustomizationFormText = "aziendaStep";
            this.aziendaStep.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.aziendaStep.Location = new System.Drawing.Point(0, 0);
            this.aziendaStep.Name = "aziendaStep";
            this.aziendaStep.Size = new System.Drawing.Size(622, 442);
            this.aziendaStep.Text = "aziendaStep";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.aziendaStepControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // configuraAzienda
            // 
            this.configuraAzienda.CustomizationFormText = "configuraAzienda";
            this.configuraAzienda.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.configuraAzienda.Location = new System.Drawing.Point(0, 0);
            this.configuraAzienda.Name = "configuraAzienda";
            this.configuraAzienda.Size = new System.Drawing.Size(622, 442);
            this.configuraAzienda.Text = "configuraAzienda";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.configurazioneAziendaTipoStepControl;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // configuraImportazione
            // 
            this.configuraImportazione.CustomizationFormText = "Settings Importazione";
            this.configuraImportazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.configuraImportazione.Location = new System.Drawing.Point(0, 0);
            this.configuraImportazione.Name = "configuraImportazione";
            this.configuraImportazione.Size = new System.Drawing.Size(622, 442);
            this.configuraImportazione.Text = "Settings Importazione";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.configuraImportazioneStepControl;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // summaryStep
            // 
            this.summaryStep.CustomizationFormText = "summaryStep";
            this.summaryStep.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWecom});
            this.summaryStep.Location = new System.Drawing.Point(0, 0);
            this.summaryStep.Name = "summaryStep";
            this.summaryStep.Size = new System.Drawing.Size(622, 442);
            this.summaryStep.Text = "summaryStep";
            // 
            // layoutControlItemWecom
            // 
            this.layoutControlItemWecom.Control = this.summaryStepControl;
            this.layoutControlItemWecom.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemWecom.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWecom.Name = "layoutControlItemWecom";
            this.layoutControlItemWecom.Size = new System.Drawing.Size(622, 442);
            this.layoutControlItemWecom.Text = "layoutControlItemWecom";
            this.layoutControlItemWecom.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWecom.TextToControlDistance = 0;
            this.layoutControlItemWecom.TextVisible = false;
            // 
            // ProvisioningWrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 470);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProvisioningWrd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Primo avvio";
            this.Load += new System.EventHandler(this.ProvisioningWrd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraSincronizzazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aziendaStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuraImportazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWecom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TustenaCRMUI.UITools.UserControl.WelcomeStep welcomeStepControl;
        private TustenaCRMUI.UITools.UserControl.AziendaStep aziendaStepControl;
        private TustenaCRMUI.UITools.UserControl.ConfigurazioneAziendaTipoStep configurazioneAziendaTipoStepControl;
        private TustenaCRMUI.UITools.UserControl.ConfiguraSincronizzazioneStep configuraSincronizzazioneStepControl;
        private TustenaCRMUI.UITools.UserControl.SummaryStep summaryStepControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWecom;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup welcomeStep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup configuraAzienda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup configuraSincronizzazione;
        private DevExpress.XtraLayout.LayoutControlGroup summaryStep;
        private DevExpress.XtraLayout.LayoutControlGroup aziendaStep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private TustenaCRMUI.UITools.UserControl.ConfiguraImportazioneStep configuraImportazioneStepControl;
        private DevExpress.XtraLayout.LayoutControlGroup configuraImportazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
