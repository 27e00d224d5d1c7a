namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning
{
    partial class ProvisioningWrd
    {
        /// <summary>
        ///     Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate.</param>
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
            this.layoutControlGroupAnagrafica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMappatura = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupRoot = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupWelcom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCredenziali = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPianifica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
            this.credenzialiHubStepControl = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.CredenzialiHubStep();
            this.summaryStepControl = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.SummaryStep();
            this.pianificaTaskStepControl = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.PianificaTaskStep();
            this.welcomeStepControl = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.WelcomeStep();
            this.layoutControlItemWelcome = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCredenziali = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPianifica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummary = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnagrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMappatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWelcom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPianifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.credenzialiHubStepControl);
            this.layoutControl.Controls.Add(this.summaryStepControl);
            this.layoutControl.Controls.Add(this.pianificaTaskStepControl);
            this.layoutControl.Controls.Add(this.welcomeStepControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAnagrafica,
            this.layoutControlGroupMappatura});
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1969, 272, 250, 350);
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(654, 470);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // layoutControlGroupAnagrafica
            // 
            this.layoutControlGroupAnagrafica.CustomizationFormText = "Anagrafica";
            this.layoutControlGroupAnagrafica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAnagrafica.Name = "layoutControlGroupAnagrafica";
            this.layoutControlGroupAnagrafica.Size = new System.Drawing.Size(622, 442);
            this.layoutControlGroupAnagrafica.Text = "Anagrafica";
            // 
            // layoutControlGroupMappatura
            // 
            this.layoutControlGroupMappatura.CustomizationFormText = "Mappatura";
            this.layoutControlGroupMappatura.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMappatura.Name = "layoutControlGroupMappatura";
            this.layoutControlGroupMappatura.Size = new System.Drawing.Size(622, 442);
            this.layoutControlGroupMappatura.Text = "Mappatura";
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupRoot});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(654, 470);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // tabbedControlGroupRoot
            // 
            this.tabbedControlGroupRoot.CustomizationFormText = "tabbedControlGroupRoot";
            this.tabbedControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupRoot.Name = "tabbedControlGroupRoot";
            this.tabbedControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroupRoot.SelectedTabPage = this.layoutControlGroupWelcom;
            this.tabbedControlGroupRoot.SelectedTabPageIndex = 0;
            this.tabbedControlGroupRoot.Size = new System.Drawing.Size(654, 470);
            this.tabbedControlGroupRoot.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupWelcom,
            this.layoutControlGroupCredenziali,
            this.layoutControlGroupPianifica,
            this.layoutControlGroupSummary});
            this.tabbedControlGroupRoot.Text = "tabbedControlGroupRoot";
            // 
            // layoutControlGroupWelcom
            // 
            this.layoutControlGroupWelcom.CustomizationFormText = "Welcome";
            this.layoutControlGroupWelcom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWelcome});
            this.layoutControlGroupWelcom.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWelcom.Name = "layoutControlGroupWelcom";
            this.layoutControlGroupWelcom.Size = new System.Drawing.Size(648, 442);
            this.layoutControlGroupWelcom.Text = "Welcome";
            // 
            // layoutControlGroupCredenziali
            // 
            this.layoutControlGroupCredenziali.CustomizationFormText = "Credenziali";
            this.layoutControlGroupCredenziali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCredenziali});
            this.layoutControlGroupCredenziali.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCredenziali.Name = "layoutControlGroupCredenziali";
            this.layoutControlGroupCredenziali.Size = new System.Drawing.Size(648, 442);
            this.layoutControlGroupCredenziali.Text = "Credenziali";
            // 
            // layoutControlGroupPianifica
            // 
            this.layoutControlGroupPianifica.CustomizationFormText = "Pianifica task";
            this.layoutControlGroupPianifica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPianifica});
            this.layoutControlGroupPianifica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianifica.Name = "layoutControlGroupPianifica";
            this.layoutControlGroupPianifica.Size = new System.Drawing.Size(648, 442);
            this.layoutControlGroupPianifica.Text = "Pianifica task";
            // 
            // layoutControlGroupSummary
            // 
            this.layoutControlGroupSummary.CustomizationFormText = "Summary";
            this.layoutControlGroupSummary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSummary});
            this.layoutControlGroupSummary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSummary.Name = "layoutControlGroupSummarty";
            this.layoutControlGroupSummary.Size = new System.Drawing.Size(648, 442);
            this.layoutControlGroupSummary.Text = "Summary";
            // 
            // credenzialiHubStepControl
            // 
            this.credenzialiHubStepControl.AuthenticationInfo = null;
            this.credenzialiHubStepControl.AziendaDownloaderFactory = null;
            this.credenzialiHubStepControl.AziendaHubId = null;
            this.credenzialiHubStepControl.AziendaWebServiceFactory = null;
            this.credenzialiHubStepControl.BackgroundImage = global::Lorbemex.OBRAZO.DorriNex.UI.Properties.Resources.Hub_Provisioning_step2;
            this.credenzialiHubStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.credenzialiHubStepControl.ConfermaAutomatica = false;
            this.credenzialiHubStepControl.configuration = null;
            this.credenzialiHubStepControl.CredenzialiHubCCT = false;
            this.credenzialiHubStepControl.CredenzialiHubFirmType = "PR";
            this.credenzialiHubStepControl.CredenzialiHubId = null;
            this.credenzialiHubStepControl.CredenzialiHubSecret = null;
            this.credenzialiHubStepControl.CredenzialiHubStartFrom = new System.DateTime(0L);
            this.credenzialiHubStepControl.DocsXFiliale = false;
            this.credenzialiHubStepControl.dbContextFactory = null;
            this.credenzialiHubStepControl.FirmId = 0;
            this.credenzialiHubStepControl.Location = new System.Drawing.Point(5, 27);
            this.credenzialiHubStepControl.Name = "credenzialiHubStepControl";
            this.credenzialiHubStepControl.NextEnabled = true;
            this.credenzialiHubStepControl.NextText = "Avanti>>";
            this.credenzialiHubStepControl.NextVisible = false;
            this.credenzialiHubStepControl.Position = 0;
            this.credenzialiHubStepControl.PreviusEnabled = true;
            this.credenzialiHubStepControl.PreviusText = "<<Indietro";
            this.credenzialiHubStepControl.PreviusVisible = false;
            this.credenzialiHubStepControl.serviceFactory = null;
            this.credenzialiHubStepControl.Size = new System.Drawing.Size(644, 438);
            this.credenzialiHubStepControl.TabIndex = 5;
            this.credenzialiHubStepControl.NextClickedEvent += new System.EventHandler(this.credenzialiHubStepControl_NextClickedEvent);
            this.credenzialiHubStepControl.PreviusClickedEvent += new System.EventHandler(this.credenzialiHubStepControl_PreviusClickedEvent);
            // 
            // summaryStepControl
            // 
            this.summaryStepControl.BackgroundImage = global::Lorbemex.OBRAZO.DorriNex.UI.Properties.Resources.Hub_Provisioning_step4;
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
            this.summaryStepControl.Size = new System.Drawing.Size(644, 438);
            this.summaryStepControl.TabIndex = 9;
            this.summaryStepControl.NextClickedEvent += new System.EventHandler(this.summaryStepControl_NextClickedEvent);
            this.summaryStepControl.Load += new System.EventHandler(this.summaryStepControl_Load);
            // 
            // pianificaTaskStepControl
            // 
            this.pianificaTaskStepControl.BackgroundImage = global::Lorbemex.OBRAZO.DorriNex.UI.Properties.Resources.Hub_Provisioning_step3;
            this.pianificaTaskStepControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pianificaTaskStepControl.FirmId = 0;
            this.pianificaTaskStepControl.IntervalloSincronizzazione = 0;
            this.pianificaTaskStepControl.Location = new System.Drawing.Point(5, 27);
            this.pianificaTaskStepControl.Name = "pianificaTaskStepControl";
            this.pianificaTaskStepControl.NextEnabled = true;
            this.pianificaTaskStepControl.NextText = "Avanti>>";
            this.pianificaTaskStepControl.NextVisible = false;
            this.pianificaTaskStepControl.PasswordDominio = null;
            this.pianificaTaskStepControl.Position = 0;
            this.pianificaTaskStepControl.PreviusEnabled = true;
            this.pianificaTaskStepControl.PreviusText = "<<Indietro";
            this.pianificaTaskStepControl.PreviusVisible = false;
            this.pianificaTaskStepControl.SaltaCreazioneTasks = false;
            this.pianificaTaskStepControl.Size = new System.Drawing.Size(644, 438);
            this.pianificaTaskStepControl.TabIndex = 8;
            this.pianificaTaskStepControl.UtenteDominio = null;
            this.pianificaTaskStepControl.NextClickedEvent += new System.EventHandler(this.pianificaTaskStepControl_NextClickedEvent);
            this.pianificaTaskStepControl.PreviusClickedEvent += new System.EventHandler(this.pianificaTaskStepControl_PreviusClickedEvent);
            // 
            // welcomeStepControl
            // 
            this.welcomeStepControl.BackgroundImage = global::Lorbemex.OBRAZO.DorriNex.UI.Properties.Resources.Hub_Provisioning_step1;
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
            this.welcomeStepControl.Size = new System.Drawing.Size(644, 438);
            this.welcomeStepControl.TabIndex = 4;
            this.welcomeStepControl.NextClickedEvent += new System.EventHandler(this.welcomeStepControl_NextClickedEvent);
            this.welcomeStepControl.PreviusClickedEvent += new System.EventHandler(this.welcomeStepControl_PreviusClickedEvent);
            // 
            // layoutControlItemWelcome
            // 
            this.layoutControlItemWelcome.Control = this.welcomeStepControl;
            this.layoutControlItemWelcome.CustomizationFormText = "layoutControlItemWelcome";
            this.layoutControlItemWelcome.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWelcome.Name = "layoutControlItemWelcome";
            this.layoutControlItemWelcome.Size = new System.Drawing.Size(648, 442);
            this.layoutControlItemWelcome.Text = "layoutControlItemWelcome";
            this.layoutControlItemWelcome.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWelcome.TextToControlDistance = 0;
            this.layoutControlItemWelcome.TextVisible = false;
            // 
            // layoutControlItemCredenziali
            // 
            this.layoutControlItemCredenziali.Control = this.credenzialiHubStepControl;
            this.layoutControlItemCredenziali.CustomizationFormText = "layoutControlItemCredenziali";
            this.layoutControlItemCredenziali.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCredenziali.Name = "layoutControlItemCredenziali";
            this.layoutControlItemCredenziali.Size = new System.Drawing.Size(648, 442);
            this.layoutControlItemCredenziali.Text = "layoutControlItemCredenziali";
            this.layoutControlItemCredenziali.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCredenziali.TextToControlDistance = 0;
            this.layoutControlItemCredenziali.TextVisible = false;
            // 
            // layoutControlItemPianifica
            // 
            this.layoutControlItemPianifica.Control = this.pianificaTaskStepControl;
            this.layoutControlItemPianifica.CustomizationFormText = "layoutControlItemPianifica";
            this.layoutControlItemPianifica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPianifica.Name = "layoutControlItemPianifica";
            this.layoutControlItemPianifica.Size = new System.Drawing.Size(648, 442);
            this.layoutControlItemPianifica.Text = "layoutControlItemPianifica";
            this.layoutControlItemPianifica.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPianifica.TextToControlDistance = 0;
            this.layoutControlItemPianifica.TextVisible = false;
            // 
            // layoutControlItemSummary
            // 
            this.layoutControlItemSummary.Control = this.summaryStepControl;
            this.layoutControlItemSummary.CustomizationFormText = "layoutControlItemSummary";
            this.layoutControlItemSummary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSummary.Name = "layoutControlItemSummary";
            this.layoutControlItemSummary.Size = new System.Drawing.Size(648, 442);
            this.layoutControlItemSummary.Text = "layoutControlItemSummary";
            this.layoutControlItemSummary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSummary.TextToControlDistance = 0;
            this.layoutControlItemSummary.TextVisible = false;
            // 
            // ProvisioningWrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 470);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnagrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMappatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWelcom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPianifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.SummaryStep summaryStepControl;
        private Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.PianificaTaskStep pianificaTaskStepControl;
        private Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.CredenzialiHubStep credenzialiHubStepControl;
        private Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls.WelcomeStep welcomeStepControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummary;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWelcom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWelcome;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCredenziali;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenziali;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAnagrafica;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMappatura;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianifica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPianifica;
    }
}
