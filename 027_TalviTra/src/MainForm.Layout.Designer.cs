namespace TalviTra
{
    public partial class MainForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1272, 53);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 727);
            this.barDockControlBottom.Size = new System.Drawing.Size(1272, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 674);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1272, 53);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 674);
            this.barSubItemFile.Caption = "&File";
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemNuovaAzienda),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemApriFiliale),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCambiaUtente, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemGestioneUtenti),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificaPassword),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemEsci, true)});
            this.barSubItemFile.Name = "barSubItemFile";
            this.barStaticItemNuovaAzienda.Caption = "&Nuova azienda...";
            this.barStaticItemNuovaAzienda.Id = 17;
            this.barStaticItemNuovaAzienda.Name = "barStaticItemNuovaAzienda";
            this.barStaticItemNuovaAzienda.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemApriFiliale.Caption = "&Apri filiale...";
            this.barStaticItemApriFiliale.Id = 19;
            this.barStaticItemApriFiliale.Name = "barStaticItemApriFiliale";
            this.barStaticItemApriFiliale.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemCambiaUtente.Caption = "&Cambia utente";
            this.barStaticItemCambiaUtente.Id = 20;
            this.barStaticItemCambiaUtente.Name = "barStaticItemCambiaUtente";
            this.barStaticItemCambiaUtente.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemGestioneUtenti.Caption = "&GestioneUtenti";
            this.barStaticItemGestioneUtenti.Id = 21;
            this.barStaticItemGestioneUtenti.Name = "barStaticItemGestioneUtenti";
            this.barStaticItemGestioneUtenti.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemModificaPassword.Caption = "&Modifica password";
            this.barStaticItemModificaPassword.Id = 22;
            this.barStaticItemModificaPassword.Name = "barStaticItemModificaPassword";
            this.barStaticItemModificaPassword.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemEsci.Caption = "&Esci";
            this.barStaticItemEsci.Id = 23;
            this.barStaticItemEsci.Name = "barStaticItemEsci";
            this.barStaticItemEsci.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barButtonItemDorriNexPassivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDorriNexPassivo_ItemClick);
            this.barButtonTestAlfio.Id = 348;
            this.barButtonTestAlfio.Name = "barButtonTestUno";
            this.barButtonTestLuca.Id = 349;
            this.barButtonTestLuca.Name = "barButtonTestDue";
            this.barButtonTestMarcello.Id = 350;
            this.barButtonTestMarcello.Name = "barButtonTestTre";
            this.barButtonSpeseBoli.Caption = "Spese bolli";
            this.barButtonSpeseBoli.Id = 73;
            this.barButtonSpeseBoli.Name = "barButtonSpeseBoli";
            this.barButtonSpeseBoli.Tag = "C75B0FE4-3CE6-49C4-AC20-55AFF2BFEC3D";
            this.barButtonSpeseBoli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            this.barButtonAcquistiScadenzario.Caption = "Scadenzario";
            this.barButtonAcquistiScadenzario.Id = 180;
            this.barButtonAcquistiScadenzario.Name = "barButtonAcquistiScadenzario";
            this.barButtonAcquistiScadenzario.Tag = "CD6FAC7F-F844-4D27-8EDD-F5C8CF04640D";
            this.barButtonAcquistiScadenzario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            this.barButtonAggionaScadenze.Caption = "Aggiorna scadenze";
            this.barButtonAggionaScadenze.Id = 304;
            this.barButtonAggionaScadenze.Name = "barButtonAggionaScadenze";
            this.barButtonAggionaScadenze.Tag = "5B2956E7-674F-4657-AA48-CC5FCB2D9B8C";
            this.barButtonAggionaScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            this.barButtonPersonalizza.Caption = "Personalizza...";
            this.barButtonPersonalizza.Id = 313;
            this.barButtonPersonalizza.Name = "barButtonPersonalizza";
            this.barButtonPersonalizza.Tag = "C360D5ED-4769-478F-AF8C-22240446E84C";
            this.barButtonStampeVendita.Caption = "Azienda";
            this.barButtonStampeVendita.Id = 344;
            this.barButtonStampeVendita.Name = "barButtonStampeVendita";
            this.barButtonStampeVendita.Tag = "Report Azienda";
            this.barButtonStampeVendita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
            this.barButtonStampeContabilità.Caption = "Contabilità";
            this.barButtonStampeContabilità.Id = 347;
            this.barButtonStampeContabilità.Name = "barButtonStampeContabilità";
            this.barButtonStampeContabilità.Tag = "Report Contabilità";
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 355;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 358;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 368;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 370;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 376;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 378;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 386;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 392;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 400;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItemApri.Caption = "Apri";
            this.barButtonItemApri.Id = 403;
            this.barButtonItemApri.Name = "barButtonItemApri";
            this.barButtonItemApri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApri_ItemClick);
            this.barButtonSwitchMenu.Caption = "Menu semplificato";
            this.barButtonSwitchMenu.Hint = "Attiva menu semplificato";
            this.barButtonSwitchMenu.Id = 338;
            this.barButtonSwitchMenu.Name = "barButtonSwitchMenu";
            this.barButtonSwitchMenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonSwitchMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSwitchMenu_ItemClick);
            this.barButtonPrinterConf.Caption = "Configura stampanti";
            this.barButtonPrinterConf.Hint = "Configurazione stampanti";
            this.barButtonPrinterConf.Id = 340;
            this.barButtonPrinterConf.Name = "barButtonPrinterConf";
            this.barButtonPrinterConf.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonPrinterConf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrinterConf_ItemClick);
            this.barButtonDashboardRefresh.Caption = "Aggiorna";
            this.barButtonDashboardRefresh.Hint = "Aggiorna dati";
            this.barButtonDashboardRefresh.Id = 339;
            this.barButtonDashboardRefresh.Name = "barButtonDashboardRefresh";
            this.barButtonDashboardRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonDashboardRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtoRefresh_ItemClick);
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.dashboardContainerControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dashboardContainerControl.Appearance.Options.UseBackColor = true;
            this.dashboardContainerControl.Location = new System.Drawing.Point(255, 0);
            this.dashboardContainerControl.LogoImage = null;
            this.dashboardContainerControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dashboardContainerControl.Name = "dashboardContainerControl";
            this.dashboardContainerControl.Size = new System.Drawing.Size(1017, 236);
            this.dashboardContainerControl.TabIndex = 4;
            this.dashboardContainerControl.WorkingImage = null;
            this.dashboardContainerControl.OptionsChanged += new System.EventHandler(this.dashboardContainerControl_OptionsChanged);
            this.dashboardContainerControl.Load += new System.EventHandler(this.dashboardContainerControl_Load);
            this.groupFindContainer.AppearanceCaption.Font = new System.Drawing.Font(
                "Arial",
                12F,
                System.Drawing.FontStyle.Bold);
            this.groupFindContainer.AppearanceCaption.Options.UseFont = true;
            this.groupFindContainer.Controls.Add(this.labelControlDescription2);
            this.groupFindContainer.Controls.Add(this.panelFindContainerAutoScroll);
            this.groupFindContainer.Location = new System.Drawing.Point(255, 236);
            this.groupFindContainer.Name = "groupFindContainer";
            this.groupFindContainer.Size = new System.Drawing.Size(1017, 229);
            this.groupFindContainer.TabIndex = 3;
            this.groupFindContainer.Visible = false;
            this.groupFindContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.groupFindContainer_Paint);
            this.labelControlDescription2.Appearance.Font = new System.Drawing.Font(
                "Tahoma",
                8.25F,
                System.Drawing.FontStyle.Bold);
            this.labelControlDescription2.Location = new System.Drawing.Point(6, 5);
            this.labelControlDescription2.Name = "labelControlDescription2";
            this.labelControlDescription2.Size = new System.Drawing.Size(3, 13);
            this.labelControlDescription2.TabIndex = 3;
            this.labelControlDescription2.Text = " ";
            this.panelFindContainerAutoScroll.AutoScroll = true;
            this.panelFindContainerAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFindContainerAutoScroll.Location = new System.Drawing.Point(2, 27);
            this.panelFindContainerAutoScroll.Name = "panelFindContainerAutoScroll";
            this.panelFindContainerAutoScroll.Size = new System.Drawing.Size(1013, 200);
            this.panelFindContainerAutoScroll.TabIndex = 2;
            this.groupHomeContainer.AppearanceCaption.Font = new System.Drawing.Font(
                "Arial",
                12F,
                System.Drawing.FontStyle.Bold);
            this.groupHomeContainer.AppearanceCaption.Options.UseFont = true;
            this.groupHomeContainer.Controls.Add(this.labelControlDescription);
            this.groupHomeContainer.Controls.Add(this.panelHomeContainerAutoScroll);
            this.groupHomeContainer.Controls.Add(this.linkEditSwitchView);
            this.groupHomeContainer.Location = new System.Drawing.Point(255, 465);
            this.groupHomeContainer.Name = "groupHomeContainer";
            this.groupHomeContainer.Size = new System.Drawing.Size(1017, 209);
            this.groupHomeContainer.TabIndex = 2;
            this.groupHomeContainer.Visible = false;
            this.labelControlDescription.Appearance.Font = new System.Drawing.Font(
                "Tahoma",
                9.75F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.labelControlDescription.Location = new System.Drawing.Point(6, 5);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(4, 16);
            this.labelControlDescription.TabIndex = 14;
            this.labelControlDescription.Text = " ";
            this.panelHomeContainerAutoScroll.AutoScroll = true;
            this.panelHomeContainerAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHomeContainerAutoScroll.Location = new System.Drawing.Point(2, 27);
            this.panelHomeContainerAutoScroll.Name = "panelHomeContainerAutoScroll";
            this.panelHomeContainerAutoScroll.Size = new System.Drawing.Size(1013, 180);
            this.panelHomeContainerAutoScroll.TabIndex = 13;
            this.linkEditSwitchView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkEditSwitchView.EditValue = "Cambia Vista";
            this.linkEditSwitchView.Location = new System.Drawing.Point(917, 2);
            this.linkEditSwitchView.Name = "linkEditSwitchView";
            this.linkEditSwitchView.Properties.AllowFocused = false;
            this.linkEditSwitchView.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkEditSwitchView.Properties.Appearance.Options.UseBackColor = true;
            this.linkEditSwitchView.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkEditSwitchView.Properties.Image = ((System.Drawing.Image)(resources.GetObject("linkEditSwitchView.Properties.Image")));
            this.linkEditSwitchView.Properties.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.linkEditSwitchView.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.linkEditSwitchView.Size = new System.Drawing.Size(95, 22);
            this.linkEditSwitchView.TabIndex = 9;
            this.linkEditSwitchView.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkEditSwitchView_OpenLink);
            this.layoutControlMainForm.AllowCustomizationMenu = false;
            this.layoutControlMainForm.Controls.Add(this.groupHomeContainer);
            this.layoutControlMainForm.Controls.Add(this.dashboardContainerControl);
            this.layoutControlMainForm.Controls.Add(this.navBarControl);
            this.layoutControlMainForm.Controls.Add(this.groupFindContainer);
            this.layoutControlMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMainForm.Location = new System.Drawing.Point(0, 53);
            this.layoutControlMainForm.Name = "layoutControlMainForm";
            this.layoutControlMainForm.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlMainForm.Root = this.layoutControlGroupMain;
            this.layoutControlMainForm.Size = new System.Drawing.Size(1272, 674);
            this.layoutControlMainForm.TabIndex = 10;
            this.layoutControlMainForm.Text = "layoutControl";

            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                    {
                        this.layoutControlItemNavBar,
                        this.layoutControlGrouprRight,
                        this.splitterItem1
                    });
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1272, 674);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            this.layoutControlItemNavBar.Control = this.navBarControl;
            this.layoutControlItemNavBar.CustomizationFormText = "layoutControlItemNavBar";
            this.layoutControlItemNavBar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNavBar.Name = "layoutControlItemNavBar";
            this.layoutControlItemNavBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemNavBar.Size = new System.Drawing.Size(249, 674);
            this.layoutControlItemNavBar.Text = "layoutControlItemNavBar";
            this.layoutControlItemNavBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNavBar.TextToControlDistance = 0;
            this.layoutControlItemNavBar.TextVisible = false;
            this.layoutControlGrouprRight.CustomizationFormText = "layoutControlGroupRight";
            this.layoutControlGrouprRight.GroupBordersVisible = false;
            this.layoutControlGrouprRight.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                    {
                        this.layoutControlItemDashboardContainer,
                        this.layoutControlItemFindContainer,
                        this.layoutControlItemHomeContainer
                    });
            this.layoutControlGrouprRight.Location = new System.Drawing.Point(255, 0);
            this.layoutControlGrouprRight.Name = "layoutControlGrouprRight";
            this.layoutControlGrouprRight.Size = new System.Drawing.Size(1017, 674);
            this.layoutControlGrouprRight.Text = "layoutControlGroupRight";
            this.layoutControlGrouprRight.TextVisible = false;
            this.layoutControlItemDashboardContainer.Control = this.dashboardContainerControl;
            this.layoutControlItemDashboardContainer.CustomizationFormText = "layoutControlItemDashboardContainer";
            this.layoutControlItemDashboardContainer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDashboardContainer.Name = "layoutControlItemDashboardContainer";
            this.layoutControlItemDashboardContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemDashboardContainer.Size = new System.Drawing.Size(1017, 236);
            this.layoutControlItemDashboardContainer.Text = "layoutControlItemDashboardContainer";
            this.layoutControlItemDashboardContainer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDashboardContainer.TextToControlDistance = 0;
            this.layoutControlItemDashboardContainer.TextVisible = false;
            this.layoutControlItemFindContainer.Control = this.groupFindContainer;
            this.layoutControlItemFindContainer.CustomizationFormText = "layoutControlItemFindContainer";
            this.layoutControlItemFindContainer.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItemFindContainer.Name = "layoutControlItemFindContainer";
            this.layoutControlItemFindContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemFindContainer.Size = new System.Drawing.Size(1017, 229);
            this.layoutControlItemFindContainer.Text = "layoutControlItemFindContainer";
            this.layoutControlItemFindContainer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFindContainer.TextToControlDistance = 0;
            this.layoutControlItemFindContainer.TextVisible = false;
            this.layoutControlItemHomeContainer.Control = this.groupHomeContainer;
            this.layoutControlItemHomeContainer.CustomizationFormText = "layoutControlItemHomeContainer";
            this.layoutControlItemHomeContainer.Location = new System.Drawing.Point(0, 465);
            this.layoutControlItemHomeContainer.Name = "layoutControlItemHomeContainer";
            this.layoutControlItemHomeContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemHomeContainer.Size = new System.Drawing.Size(1017, 209);
            this.layoutControlItemHomeContainer.Text = "layoutControlItemHomeContainer";
            this.layoutControlItemHomeContainer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHomeContainer.TextToControlDistance = 0;
            this.layoutControlItemHomeContainer.TextVisible = false;
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(249, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 674);
            this.defaultLookAndFeelGlobal.LookAndFeel.SkinName = "Office 2010 Blue";
            this.defaultLookAndFeelGlobal.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.timerChannel.Interval = 7200000;
            this.timerChannel.Tick += new System.EventHandler(this.timerChannel_Tick);
            this.notifyUnreadFeedComponent.ContextMenu = this.popupMenuNotifyFeed;
            this.notifyUnreadFeedComponent.Icon = null;

            this.notifyUnreadFeedComponent.Titolo = "notifyIcon1";
            this.notifyUnreadFeedComponent.NotifyIconClicked +=
                new System.EventHandler<TalviTra.Controls.NotifyIconClickedEventArgs>(
                    this.notifyUnreadFeedComponent_NotifyIconClicked);
            this.popupMenuNotifyFeed.LinksPersistInfo.AddRange(
                new DevExpress.XtraBars.LinkPersistInfo[]
                    {
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemApri),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDashboardRefresh, true),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelp, true),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAssistenzaRemota),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAbout),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEsci, true)
                    });
            this.popupMenuNotifyFeed.Manager = this.barManagerMain;
            this.popupMenuNotifyFeed.Name = "popupMenuNotifyFeed";
            this.barButtonTitoli.Caption = "Titoli";
            this.barButtonTitoli.Id = 80;
            this.barButtonTitoli.Name = "barButtonTitoli";
            this.barButtonTitoli.Tag = "BB737705-87A7-4BC8-A2BA-4B41E6D3B4A6";
            this.barButtonTitoli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 727);
            this.Controls.Add(this.layoutControlMainForm);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFindContainer)).EndInit();
            this.groupFindContainer.ResumeLayout(false);
            this.groupFindContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeContainer)).EndInit();
            this.groupHomeContainer.ResumeLayout(false);
            this.groupHomeContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkEditSwitchView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainForm)).EndInit();
            this.layoutControlMainForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouprRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDashboardContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFindContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHomeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNotifyFeed)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
