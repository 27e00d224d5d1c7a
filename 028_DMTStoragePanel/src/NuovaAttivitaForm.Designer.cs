namespace DMTStoragePanel
{
    partial class NuovaAttivitaForm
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

        private void InitializeComponent()
        {
            this.nuovoDocumentiVenditaControl = new DMTStoragePanel.Controls.NuovoDocumentiVenditaControl();
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPianifica = new DevExpress.XtraEditors.SimpleButton();
            this.navBarNuovi = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupContabili = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemGiornaleContabilita = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRegistroAcquisiti = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRegistroCorrispettivi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRegistroCorrispettiviDaVentilare = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRegistroVendite = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemStampaMastrini = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupVendita = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemDocumentiDiTrasporto = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDdtContoVisione = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDdtTraMagazzini = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFatturaAccompagnatoria = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFatturaDiAcconto = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFatturaDifferita = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFatturaFiscale = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFatturaImmediata = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNotaCredito = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRicevutaFiscale = new DevExpress.XtraNavBar.NavBarItem();
            this.nuovoRegistriIVAControl = new DMTStoragePanel.Controls.NuovoRegistriIVAControl();
            this.nuovoMastriniControl = new DMTStoragePanel.Controls.NuovoMastriniControl();
            this.nuovoGiornaleControl = new DMTStoragePanel.Controls.NuovoGiornaleControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabbedControlGroupRoot = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGiornale = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMastrini = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRegistriIva = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageVendita = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.navBarNuovi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRoot)).BeginInit();
            this.tabbedControlGroupRoot.SuspendLayout();
            this.xtraTabPageGiornale.SuspendLayout();
            this.xtraTabPageMastrini.SuspendLayout();
            this.xtraTabPageRegistriIva.SuspendLayout();
            this.xtraTabPageVendita.SuspendLayout();
            this.SuspendLayout();
            // 
            // nuovoDocumentiVenditaControl
            // 
            this.nuovoDocumentiVenditaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuovoDocumentiVenditaControl.Location = new System.Drawing.Point(0, 0);
            this.nuovoDocumentiVenditaControl.Margin = new System.Windows.Forms.Padding(0);
            this.nuovoDocumentiVenditaControl.Name = "nuovoDocumentiVenditaControl";
            this.nuovoDocumentiVenditaControl.Size = new System.Drawing.Size(657, 549);
            this.nuovoDocumentiVenditaControl.TabIndex = 12;
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonChiudi.Location = new System.Drawing.Point(550, 555);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(96, 22);
            this.simpleButtonChiudi.TabIndex = 9;
            this.simpleButtonChiudi.Text = "Chiudi";
            this.simpleButtonChiudi.Click += new System.EventHandler(this.simpleButtonChiudi_Click);
            // 
            // simpleButtonPianifica
            // 
            this.simpleButtonPianifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPianifica.Location = new System.Drawing.Point(448, 555);
            this.simpleButtonPianifica.Name = "simpleButtonPianifica";
            this.simpleButtonPianifica.Size = new System.Drawing.Size(96, 22);
            this.simpleButtonPianifica.TabIndex = 8;
            this.simpleButtonPianifica.Text = "Valida ";
            this.simpleButtonPianifica.Click += new System.EventHandler(this.simpleButtonPianifica_Click);
            // 
            // navBarNuovi
            // 
            this.navBarNuovi.ActiveGroup = this.navBarGroupContabili;
            this.navBarNuovi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarNuovi.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarNuovi.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupContabili,
            this.navBarGroupVendita});
            this.navBarNuovi.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemGiornaleContabilita,
            this.navBarItemRegistroAcquisiti,
            this.navBarItemRegistroCorrispettivi,
            this.navBarItemRegistroCorrispettiviDaVentilare,
            this.navBarItemRegistroVendite,
            this.navBarItemStampaMastrini,
            this.navBarItemDocumentiDiTrasporto,
            this.navBarItemDdtContoVisione,
            this.navBarItemDdtTraMagazzini,
            this.navBarItemFatturaAccompagnatoria,
            this.navBarItemFatturaDifferita,
            this.navBarItemFatturaFiscale,
            this.navBarItemFatturaImmediata,
            this.navBarItemNotaCredito,
            this.navBarItemRicevutaFiscale,
            this.navBarItemFatturaDiAcconto});
            this.navBarNuovi.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.navBarNuovi.Location = new System.Drawing.Point(0, 0);
            this.navBarNuovi.Name = "navBarNuovi";
            this.navBarNuovi.OptionsNavPane.ExpandedWidth = 223;
            this.navBarNuovi.Size = new System.Drawing.Size(223, 588);
            this.navBarNuovi.TabIndex = 13;
            this.navBarNuovi.Text = "navBarControl1";
            // 
            // navBarGroupContabili
            // 
            this.navBarGroupContabili.Caption = "Documenti contabili";
            this.navBarGroupContabili.Expanded = true;
            this.navBarGroupContabili.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGiornaleContabilita),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRegistroAcquisiti),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRegistroCorrispettivi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRegistroCorrispettiviDaVentilare),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRegistroVendite),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStampaMastrini)});
            this.navBarGroupContabili.Name = "navBarGroupContabili";
            this.navBarGroupContabili.SelectedLinkIndex = 0;
            // 
            // navBarItemGiornaleContabilita
            // 
            this.navBarItemGiornaleContabilita.Caption = "Giornale di contabilità";
            this.navBarItemGiornaleContabilita.Name = "navBarItemGiornaleContabilita";
            this.navBarItemGiornaleContabilita.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGiornaleContabilità_LinkClicked);
            // 
            // navBarItemRegistroAcquisiti
            // 
            this.navBarItemRegistroAcquisiti.Caption = "Registro IVA acquisti";
            this.navBarItemRegistroAcquisiti.Name = "navBarItemRegistroAcquisiti";
            this.navBarItemRegistroAcquisiti.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRegistro_LinkClicked);
            // 
            // navBarItemRegistroCorrispettivi
            // 
            this.navBarItemRegistroCorrispettivi.Caption = "Registro IVA corrispettivi";
            this.navBarItemRegistroCorrispettivi.Name = "navBarItemRegistroCorrispettivi";
            this.navBarItemRegistroCorrispettivi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRegistro_LinkClicked);
            // 
            // navBarItemRegistroCorrispettiviDaVentilare
            // 
            this.navBarItemRegistroCorrispettiviDaVentilare.Caption = "Registro IVA corrispettivi da ventilare";
            this.navBarItemRegistroCorrispettiviDaVentilare.Name = "navBarItemRegistroCorrispettiviDaVentilare";
            this.navBarItemRegistroCorrispettiviDaVentilare.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRegistro_LinkClicked);
            // 
            // navBarItemRegistroVendite
            // 
            this.navBarItemRegistroVendite.Caption = "Registro IVA vendite";
            this.navBarItemRegistroVendite.Name = "navBarItemRegistroVendite";
            this.navBarItemRegistroVendite.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRegistro_LinkClicked);
            // 
            // navBarItemStampaMastrini
            // 
            this.navBarItemStampaMastrini.Caption = "Stampa mastrini";
            this.navBarItemStampaMastrini.Name = "navBarItemStampaMastrini";
            this.navBarItemStampaMastrini.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemStampaMastrini_LinkClicked);
            // 
            // navBarGroupVendita
            // 
            this.navBarGroupVendita.Caption = "Documenti di vendita";
            this.navBarGroupVendita.Expanded = true;
            this.navBarGroupVendita.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDocumentiDiTrasporto),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDdtContoVisione),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDdtTraMagazzini),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFatturaAccompagnatoria),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFatturaDiAcconto),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFatturaDifferita),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFatturaFiscale),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFatturaImmediata),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNotaCredito),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRicevutaFiscale)});
            this.navBarGroupVendita.Name = "navBarGroupVendita";
            // 
            // navBarItemDocumentiDiTrasporto
            // 
            this.navBarItemDocumentiDiTrasporto.Caption = "Documenti di trasporto";
            this.navBarItemDocumentiDiTrasporto.Name = "navBarItemDocumentiDiTrasporto";
            this.navBarItemDocumentiDiTrasporto.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemDdtContoVisione
            // 
            this.navBarItemDdtContoVisione.Caption = "D.d.t. in conto visione";
            this.navBarItemDdtContoVisione.Name = "navBarItemDdtContoVisione";
            this.navBarItemDdtContoVisione.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemDdtTraMagazzini
            // 
            this.navBarItemDdtTraMagazzini.Caption = "D.d.t. tra magazzini";
            this.navBarItemDdtTraMagazzini.Name = "navBarItemDdtTraMagazzini";
            this.navBarItemDdtTraMagazzini.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemFatturaAccompagnatoria
            // 
            this.navBarItemFatturaAccompagnatoria.Caption = "Fattura accompagnatoria";
            this.navBarItemFatturaAccompagnatoria.Name = "navBarItemFatturaAccompagnatoria";
            this.navBarItemFatturaAccompagnatoria.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemFatturaDiAcconto
            // 
            this.navBarItemFatturaDiAcconto.Caption = "Fattura di acconto";
            this.navBarItemFatturaDiAcconto.Name = "navBarItemFatturaDiAcconto";
            this.navBarItemFatturaDiAcconto.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemFatturaDifferita
            // 
            this.navBarItemFatturaDifferita.Caption = "Fattura differita";
            this.navBarItemFatturaDifferita.Name = "navBarItemFatturaDifferita";
            this.navBarItemFatturaDifferita.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemFatturaFiscale
            // 
            this.navBarItemFatturaFiscale.Caption = "Fattura fiscale";
            this.navBarItemFatturaFiscale.Name = "navBarItemFatturaFiscale";
            this.navBarItemFatturaFiscale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemFatturaImmediata
            // 
            this.navBarItemFatturaImmediata.Caption = "Fattura immediata";
            this.navBarItemFatturaImmediata.Name = "navBarItemFatturaImmediata";
            this.navBarItemFatturaImmediata.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemNotaCredito
            // 
            this.navBarItemNotaCredito.Caption = "Nota di credito";
            this.navBarItemNotaCredito.Name = "navBarItemNotaCredito";
            this.navBarItemNotaCredito.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // navBarItemRicevutaFiscale
            // 
            this.navBarItemRicevutaFiscale.Caption = "Ricevuta fiscale";
            this.navBarItemRicevutaFiscale.Name = "navBarItemRicevutaFiscale";
            this.navBarItemRicevutaFiscale.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDocumentiDiVendita_LinkClicked);
            // 
            // nuovoRegistriIVAControl
            // 
            this.nuovoRegistriIVAControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuovoRegistriIVAControl.Location = new System.Drawing.Point(0, 0);
            this.nuovoRegistriIVAControl.Name = "nuovoRegistriIVAControl";
            this.nuovoRegistriIVAControl.Size = new System.Drawing.Size(657, 549);
            this.nuovoRegistriIVAControl.TabIndex = 11;
            // 
            // nuovoMastriniControl
            // 
            this.nuovoMastriniControl.AutoSize = true;
            this.nuovoMastriniControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuovoMastriniControl.Location = new System.Drawing.Point(0, 0);
            this.nuovoMastriniControl.Name = "nuovoMastriniControl";
            this.nuovoMastriniControl.Size = new System.Drawing.Size(657, 549);
            this.nuovoMastriniControl.TabIndex = 10;
            // 
            // nuovoGiornaleControl
            // 
            this.nuovoGiornaleControl.AutoSize = true;
            this.nuovoGiornaleControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nuovoGiornaleControl.Location = new System.Drawing.Point(0, 0);
            this.nuovoGiornaleControl.Name = "nuovoGiornaleControl";
            this.nuovoGiornaleControl.Size = new System.Drawing.Size(657, 549);
            this.nuovoGiornaleControl.TabIndex = 7;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarNuovi);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabbedControlGroupRoot);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonChiudi);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonPianifica);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(886, 588);
            this.splitContainerControl1.SplitterPosition = 223;
            this.splitContainerControl1.TabIndex = 14;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabbedControlGroupRoot
            // 
            this.tabbedControlGroupRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabbedControlGroupRoot.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabbedControlGroupRoot.Appearance.Options.UseBackColor = true;
            this.tabbedControlGroupRoot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabbedControlGroupRoot.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabbedControlGroupRoot.Location = new System.Drawing.Point(1, 0);
            this.tabbedControlGroupRoot.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tabbedControlGroupRoot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabbedControlGroupRoot.Name = "tabbedControlGroupRoot";
            this.tabbedControlGroupRoot.SelectedTabPage = this.xtraTabPageGiornale;
            this.tabbedControlGroupRoot.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroupRoot.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroupRoot.Size = new System.Drawing.Size(657, 549);
            this.tabbedControlGroupRoot.TabIndex = 0;
            this.tabbedControlGroupRoot.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGiornale,
            this.xtraTabPageMastrini,
            this.xtraTabPageRegistriIva,
            this.xtraTabPageVendita});
            // 
            // xtraTabPageGiornale
            // 
            this.xtraTabPageGiornale.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.xtraTabPageGiornale.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageGiornale.Controls.Add(this.nuovoGiornaleControl);
            this.xtraTabPageGiornale.Name = "xtraTabPageGiornale";
            this.xtraTabPageGiornale.Size = new System.Drawing.Size(657, 549);
            this.xtraTabPageGiornale.Text = "xtraTabPage1";
            // 
            // xtraTabPageMastrini
            // 
            this.xtraTabPageMastrini.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.xtraTabPageMastrini.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageMastrini.Controls.Add(this.nuovoMastriniControl);
            this.xtraTabPageMastrini.Name = "xtraTabPageMastrini";
            this.xtraTabPageMastrini.Size = new System.Drawing.Size(657, 549);
            this.xtraTabPageMastrini.Text = "xtraTabPage2";
            // 
            // xtraTabPageRegistriIva
            // 
            this.xtraTabPageRegistriIva.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.xtraTabPageRegistriIva.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageRegistriIva.Controls.Add(this.nuovoRegistriIVAControl);
            this.xtraTabPageRegistriIva.Name = "xtraTabPageRegistriIva";
            this.xtraTabPageRegistriIva.Size = new System.Drawing.Size(657, 549);
            this.xtraTabPageRegistriIva.Text = "xtraTabPage3";
            // 
            // xtraTabPageVendita
            // 
            this.xtraTabPageVendita.Appearance.PageClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.xtraTabPageVendita.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageVendita.Controls.Add(this.nuovoDocumentiVenditaControl);
            this.xtraTabPageVendita.Name = "xtraTabPageVendita";
            this.xtraTabPageVendita.Size = new System.Drawing.Size(657, 549);
            this.xtraTabPageVendita.Text = "xtraTabPage4";
            // 
            // NuovaAttivitaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonChiudi;
            this.ClientSize = new System.Drawing.Size(886, 588);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "NuovaAttivitaForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuova pianificazione";
            this.Load += new System.EventHandler(this.NuovaStampaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarNuovi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRoot)).EndInit();
            this.tabbedControlGroupRoot.ResumeLayout(false);
            this.xtraTabPageGiornale.ResumeLayout(false);
            this.xtraTabPageGiornale.PerformLayout();
            this.xtraTabPageMastrini.ResumeLayout(false);
            this.xtraTabPageMastrini.PerformLayout();
            this.xtraTabPageRegistriIva.ResumeLayout(false);
            this.xtraTabPageVendita.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DMTStoragePanel.Controls.NuovoGiornaleControl nuovoGiornaleControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPianifica;
        private DMTStoragePanel.Controls.NuovoMastriniControl nuovoMastriniControl;
        private DMTStoragePanel.Controls.NuovoDocumentiVenditaControl nuovoDocumentiVenditaControl;
        private DMTStoragePanel.Controls.NuovoRegistriIVAControl nuovoRegistriIVAControl;
        private DevExpress.XtraNavBar.NavBarControl navBarNuovi;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupContabili;
        private DevExpress.XtraNavBar.NavBarItem navBarItemGiornaleContabilita;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRegistroAcquisiti;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRegistroCorrispettivi;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRegistroCorrispettiviDaVentilare;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRegistroVendite;
        private DevExpress.XtraNavBar.NavBarItem navBarItemStampaMastrini;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupVendita;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDocumentiDiTrasporto;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDdtContoVisione;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDdtTraMagazzini;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFatturaAccompagnatoria;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFatturaDifferita;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFatturaFiscale;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFatturaImmediata;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNotaCredito;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRicevutaFiscale;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tabbedControlGroupRoot;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGiornale;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMastrini;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRegistriIva;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVendita;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFatturaDiAcconto;
    }
}
