namespace SeltaRen.View
{
    partial class ConfigurazioniView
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlAllegaPDF = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAllegaPDF = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDocsXFiliale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFlussoStore = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAttivaDebug = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditBody = new DevExpress.XtraEditors.MemoEdit();
            this.simpleLabelItemRisultatoChiamata = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCredenzialiHubCCT = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditCredenzialiHubStartFrom = new DevExpress.XtraEditors.DateEdit();
            this.textEditUrlPortale = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlEFattura = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlMessaggi = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlHub = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlAnagrafica = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlAutenticazione = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonSalvaCredenziali = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVerifica = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCredenzialiHubSecret = new DevExpress.XtraEditors.TextEdit();
            this.textEditCredenzialiHubId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupEmail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupPortale = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupCredenziali = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSalvaCredenziali = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCredenzialiHubId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCredenzialiHubSecret = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCredenzialiHubCCT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemCredenzialiHubStartFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupEndPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUrlAutenticazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlAnagrafica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlHub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlPortale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlEFattura = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlMessaggi = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllegaPDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocsXFiliale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlussoStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAttivaDebug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCredenzialiHubCCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCredenzialiHubStartFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCredenzialiHubStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlPortale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlEFattura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlMessaggi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlHub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlAnagrafica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlAutenticazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredenzialiHubSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredenzialiHubId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPortale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalvaCredenziali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubSecret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubCCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubStartFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEndPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAutenticazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAnagrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlHub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPortale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlEFattura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlMessaggi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomizationMenu = false;
            this.layoutControlMain.Controls.Add(this.labelControlAllegaPDF);
            this.layoutControlMain.Controls.Add(this.checkEditAllegaPDF);
            this.layoutControlMain.Controls.Add(this.checkEditDocsXFiliale);
            this.layoutControlMain.Controls.Add(this.checkEditFlussoStore);
            this.layoutControlMain.Controls.Add(this.checkEditAttivaDebug);
            this.layoutControlMain.Controls.Add(this.labelControl1);
            this.layoutControlMain.Controls.Add(this.memoEditBody);
            this.layoutControlMain.Controls.Add(this.simpleLabelItemRisultatoChiamata);
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Controls.Add(this.checkEditCredenzialiHubCCT);
            this.layoutControlMain.Controls.Add(this.dateEditCredenzialiHubStartFrom);
            this.layoutControlMain.Controls.Add(this.textEditUrlPortale);
            this.layoutControlMain.Controls.Add(this.textEditUrlEFattura);
            this.layoutControlMain.Controls.Add(this.textEditUrlMessaggi);
            this.layoutControlMain.Controls.Add(this.textEditUrlHub);
            this.layoutControlMain.Controls.Add(this.textEditUrlAnagrafica);
            this.layoutControlMain.Controls.Add(this.textEditUrlAutenticazione);
            this.layoutControlMain.Controls.Add(this.simpleButtonSalvaCredenziali);
            this.layoutControlMain.Controls.Add(this.simpleButtonVerifica);
            this.layoutControlMain.Controls.Add(this.textEditCredenzialiHubSecret);
            this.layoutControlMain.Controls.Add(this.textEditCredenzialiHubId);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEmail,
            this.layoutControlGroup1});
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(702, 112, 673, 652);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(599, 527);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // labelControlAllegaPDF
            // 
            this.labelControlAllegaPDF.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlAllegaPDF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlAllegaPDF.Location = new System.Drawing.Point(35, 211);
            this.labelControlAllegaPDF.Name = "labelControlAllegaPDF";
            this.labelControlAllegaPDF.Size = new System.Drawing.Size(325, 26);
            this.labelControlAllegaPDF.StyleController = this.layoutControlMain;
            this.labelControlAllegaPDF.TabIndex = 28;
            // 
            // checkEditAllegaPDF
            // 
            this.checkEditAllegaPDF.Location = new System.Drawing.Point(35, 188);
            this.checkEditAllegaPDF.Name = "checkEditAllegaPDF";
            this.checkEditAllegaPDF.Properties.Caption = "Allega PDF alla fattura";
            this.checkEditAllegaPDF.Size = new System.Drawing.Size(325, 19);
            this.checkEditAllegaPDF.StyleController = this.layoutControlMain;
            this.checkEditAllegaPDF.TabIndex = 27;
            this.checkEditAllegaPDF.CheckedChanged += new System.EventHandler(this.checkEditAllegaPDF_CheckedChanged);
            // 
            // checkEditDocsXFiliale
            // 
            this.checkEditDocsXFiliale.Location = new System.Drawing.Point(375, 206);
            this.checkEditDocsXFiliale.Name = "checkEditDocsXFiliale";
            this.checkEditDocsXFiliale.Properties.Caption = "Filtra per ufficio Agyo";
            this.checkEditDocsXFiliale.Size = new System.Drawing.Size(200, 19);
            this.checkEditDocsXFiliale.StyleController = this.layoutControlMain;
            this.checkEditDocsXFiliale.TabIndex = 26;
            // 
            // checkEditFlussoStore
            // 
            this.checkEditFlussoStore.Location = new System.Drawing.Point(375, 183);
            this.checkEditFlussoStore.Name = "checkEditFlussoStore";
            this.checkEditFlussoStore.Properties.Caption = "Solo flusso STORE";
            this.checkEditFlussoStore.Size = new System.Drawing.Size(200, 19);
            this.checkEditFlussoStore.StyleController = this.layoutControlMain;
            this.checkEditFlussoStore.TabIndex = 25;
            // 
            // checkEditAttivaDebug
            // 
            this.checkEditAttivaDebug.Location = new System.Drawing.Point(375, 160);
            this.checkEditAttivaDebug.Name = "checkEditAttivaDebug";
            this.checkEditAttivaDebug.Properties.Caption = "Attiva finestra di debug";
            this.checkEditAttivaDebug.Size = new System.Drawing.Size(200, 19);
            this.checkEditAttivaDebug.StyleController = this.layoutControlMain;
            this.checkEditAttivaDebug.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 137);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(325, 13);
            this.labelControl1.StyleController = this.layoutControlMain;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Indicare la data a partire dalla quale visualizzare i documenti";
            // 
            // memoEditBody
            // 
            this.memoEditBody.Location = new System.Drawing.Point(24, 283);
            this.memoEditBody.Name = "memoEditBody";
            this.memoEditBody.Size = new System.Drawing.Size(551, 168);
            this.memoEditBody.StyleController = this.layoutControlMain;
            this.memoEditBody.TabIndex = 23;
            this.memoEditBody.EditValueChanged += new System.EventHandler(this.memoEditBody_EditValueChanged);
            // 
            // simpleLabelItemRisultatoChiamata
            // 
            this.simpleLabelItemRisultatoChiamata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.simpleLabelItemRisultatoChiamata.Location = new System.Drawing.Point(24, 455);
            this.simpleLabelItemRisultatoChiamata.Name = "simpleLabelItemRisultatoChiamata";
            this.simpleLabelItemRisultatoChiamata.Size = new System.Drawing.Size(353, 1);
            this.simpleLabelItemRisultatoChiamata.StyleController = this.layoutControlMain;
            this.simpleLabelItemRisultatoChiamata.TabIndex = 22;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(24, 253);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(551, 26);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "Indicare il testo da riportare come corpo del messaggio di posta elettronica nel caso di invio dei documenti tramite i canali EMAIL o PEC";
            // 
            // checkEditCredenzialiHubCCT
            // 
            this.checkEditCredenzialiHubCCT.Location = new System.Drawing.Point(375, 137);
            this.checkEditCredenzialiHubCCT.Name = "checkEditCredenzialiHubCCT";
            this.checkEditCredenzialiHubCCT.Properties.Caption = "Conservazione Cloud SolraDex";
            this.checkEditCredenzialiHubCCT.Size = new System.Drawing.Size(200, 19);
            this.checkEditCredenzialiHubCCT.StyleController = this.layoutControlMain;
            this.checkEditCredenzialiHubCCT.TabIndex = 15;
            this.checkEditCredenzialiHubCCT.CheckedChanged += new System.EventHandler(this.checkEditCredenzialiHubCCT_CheckedChanged);
            // 
            // dateEditCredenzialiHubStartFrom
            // 
            this.dateEditCredenzialiHubStartFrom.EditValue = null;
            this.dateEditCredenzialiHubStartFrom.Location = new System.Drawing.Point(121, 154);
            this.dateEditCredenzialiHubStartFrom.Name = "dateEditCredenzialiHubStartFrom";
            this.dateEditCredenzialiHubStartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCredenzialiHubStartFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCredenzialiHubStartFrom.Size = new System.Drawing.Size(239, 20);
            this.dateEditCredenzialiHubStartFrom.StyleController = this.layoutControlMain;
            this.dateEditCredenzialiHubStartFrom.TabIndex = 14;
            this.dateEditCredenzialiHubStartFrom.EditValueChanged += new System.EventHandler(this.dateEditCredenzialiHubStartFrom_EditValueChanged);
            // 
            // textEditUrlPortale
            // 
            this.textEditUrlPortale.Location = new System.Drawing.Point(24, 262);
            this.textEditUrlPortale.Name = "textEditUrlPortale";
            this.textEditUrlPortale.Properties.ReadOnly = true;
            this.textEditUrlPortale.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlPortale.StyleController = this.layoutControlMain;
            this.textEditUrlPortale.TabIndex = 13;
            // 
            // textEditUrlEFattura
            // 
            this.textEditUrlEFattura.Location = new System.Drawing.Point(24, 222);
            this.textEditUrlEFattura.Name = "textEditUrlEFattura";
            this.textEditUrlEFattura.Properties.ReadOnly = true;
            this.textEditUrlEFattura.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlEFattura.StyleController = this.layoutControlMain;
            this.textEditUrlEFattura.TabIndex = 12;
            // 
            // textEditUrlMessaggi
            // 
            this.textEditUrlMessaggi.Location = new System.Drawing.Point(24, 182);
            this.textEditUrlMessaggi.Name = "textEditUrlMessaggi";
            this.textEditUrlMessaggi.Properties.ReadOnly = true;
            this.textEditUrlMessaggi.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlMessaggi.StyleController = this.layoutControlMain;
            this.textEditUrlMessaggi.TabIndex = 11;
            // 
            // textEditUrlHub
            // 
            this.textEditUrlHub.Location = new System.Drawing.Point(24, 142);
            this.textEditUrlHub.Name = "textEditUrlHub";
            this.textEditUrlHub.Properties.ReadOnly = true;
            this.textEditUrlHub.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlHub.StyleController = this.layoutControlMain;
            this.textEditUrlHub.TabIndex = 10;
            // 
            // textEditUrlAnagrafica
            // 
            this.textEditUrlAnagrafica.Location = new System.Drawing.Point(24, 102);
            this.textEditUrlAnagrafica.Name = "textEditUrlAnagrafica";
            this.textEditUrlAnagrafica.Properties.ReadOnly = true;
            this.textEditUrlAnagrafica.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlAnagrafica.StyleController = this.layoutControlMain;
            this.textEditUrlAnagrafica.TabIndex = 9;
            // 
            // textEditUrlAutenticazione
            // 
            this.textEditUrlAutenticazione.Location = new System.Drawing.Point(24, 62);
            this.textEditUrlAutenticazione.Name = "textEditUrlAutenticazione";
            this.textEditUrlAutenticazione.Properties.ReadOnly = true;
            this.textEditUrlAutenticazione.Size = new System.Drawing.Size(551, 20);
            this.textEditUrlAutenticazione.StyleController = this.layoutControlMain;
            this.textEditUrlAutenticazione.TabIndex = 8;
            // 
            // simpleButtonSalvaCredenziali
            // 
            this.simpleButtonSalvaCredenziali.Location = new System.Drawing.Point(491, 455);
            this.simpleButtonSalvaCredenziali.Name = "simpleButtonSalvaCredenziali";
            this.simpleButtonSalvaCredenziali.Size = new System.Drawing.Size(84, 25);
            this.simpleButtonSalvaCredenziali.StyleController = this.layoutControlMain;
            this.simpleButtonSalvaCredenziali.TabIndex = 7;
            this.simpleButtonSalvaCredenziali.Text = "&Salva";
            // 
            // simpleButtonVerifica
            // 
            this.simpleButtonVerifica.Location = new System.Drawing.Point(381, 455);
            this.simpleButtonVerifica.Name = "simpleButtonVerifica";
            this.simpleButtonVerifica.Size = new System.Drawing.Size(106, 25);
            this.simpleButtonVerifica.StyleController = this.layoutControlMain;
            this.simpleButtonVerifica.TabIndex = 6;
            this.simpleButtonVerifica.Text = "&Verifica credenziali";
            // 
            // textEditCredenzialiHubSecret
            // 
            this.textEditCredenzialiHubSecret.Location = new System.Drawing.Point(121, 101);
            this.textEditCredenzialiHubSecret.Name = "textEditCredenzialiHubSecret";
            this.textEditCredenzialiHubSecret.Properties.PasswordChar = '*';
            this.textEditCredenzialiHubSecret.Size = new System.Drawing.Size(442, 20);
            this.textEditCredenzialiHubSecret.StyleController = this.layoutControlMain;
            this.textEditCredenzialiHubSecret.TabIndex = 5;
            this.textEditCredenzialiHubSecret.EditValueChanged += new System.EventHandler(this.textEditCredenzialiHubSecret_EditValueChanged);
            // 
            // textEditCredenzialiHubId
            // 
            this.textEditCredenzialiHubId.Location = new System.Drawing.Point(121, 77);
            this.textEditCredenzialiHubId.Name = "textEditCredenzialiHubId";
            this.textEditCredenzialiHubId.Size = new System.Drawing.Size(442, 20);
            this.textEditCredenzialiHubId.StyleController = this.layoutControlMain;
            this.textEditCredenzialiHubId.TabIndex = 4;
            this.textEditCredenzialiHubId.EditValueChanged += new System.EventHandler(this.textEditCredenzialiHubId_EditValueChanged);
            // 
            // layoutControlGroupEmail
            // 
            this.layoutControlGroupEmail.CustomizationFormText = "Email";
            this.layoutControlGroupEmail.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEmail.Name = "layoutControlGroupEmail";
            this.layoutControlGroupEmail.Size = new System.Drawing.Size(497, 376);
            this.layoutControlGroupEmail.Text = "Email";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Portale";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(481, 373);
            this.layoutControlGroup1.Text = "Portale";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupPortale});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(599, 527);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // tabbedControlGroupPortale
            // 
            this.tabbedControlGroupPortale.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupPortale.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupPortale.Name = "tabbedControlGroupPortale";
            this.tabbedControlGroupPortale.SelectedTabPage = this.layoutControlGroupCredenziali;
            this.tabbedControlGroupPortale.SelectedTabPageIndex = 0;
            this.tabbedControlGroupPortale.Size = new System.Drawing.Size(579, 507);
            this.tabbedControlGroupPortale.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCredenziali,
            this.layoutControlGroupEndPoints});
            this.tabbedControlGroupPortale.Text = "Portale";
            // 
            // layoutControlGroupCredenziali
            // 
            this.layoutControlGroupCredenziali.CustomizationFormText = "Credenziali";
            this.layoutControlGroupCredenziali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItemSalvaCredenziali,
            this.emptySpaceItem2,
            this.layoutControlGroup2,
            this.layoutControlItemCredenzialiHubCCT,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.layoutControlItemCredenzialiHubStartFrom,
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem5,
            this.emptySpaceItem3});
            this.layoutControlGroupCredenziali.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCredenziali.Name = "layoutControlGroupCredenziali";
            this.layoutControlGroupCredenziali.Size = new System.Drawing.Size(555, 461);
            this.layoutControlGroupCredenziali.Text = "Generale";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonVerifica;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(357, 409);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(110, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(110, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemSalvaCredenziali
            // 
            this.layoutControlItemSalvaCredenziali.Control = this.simpleButtonSalvaCredenziali;
            this.layoutControlItemSalvaCredenziali.CustomizationFormText = "layoutControlItemSalvaCredenziali";
            this.layoutControlItemSalvaCredenziali.Location = new System.Drawing.Point(467, 409);
            this.layoutControlItemSalvaCredenziali.MaxSize = new System.Drawing.Size(88, 29);
            this.layoutControlItemSalvaCredenziali.MinSize = new System.Drawing.Size(88, 29);
            this.layoutControlItemSalvaCredenziali.Name = "layoutControlItemSalvaCredenziali";
            this.layoutControlItemSalvaCredenziali.Size = new System.Drawing.Size(88, 29);
            this.layoutControlItemSalvaCredenziali.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSalvaCredenziali.Text = "layoutControlItemSalvaCredenziali";
            this.layoutControlItemSalvaCredenziali.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSalvaCredenziali.TextToControlDistance = 0;
            this.layoutControlItemSalvaCredenziali.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 438);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(555, 23);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Credenziali";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCredenzialiHubId,
            this.layoutControlItemCredenzialiHubSecret});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(555, 91);
            this.layoutControlGroup2.Text = "Credenziali";
            // 
            // layoutControlItemCredenzialiHubId
            // 
            this.layoutControlItemCredenzialiHubId.Control = this.textEditCredenzialiHubId;
            this.layoutControlItemCredenzialiHubId.CustomizationFormText = "Nome utente:";
            this.layoutControlItemCredenzialiHubId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCredenzialiHubId.Name = "layoutControlItemCredenzialiHubId";
            this.layoutControlItemCredenzialiHubId.Size = new System.Drawing.Size(531, 24);
            this.layoutControlItemCredenzialiHubId.Text = "Nome utente:";
            this.layoutControlItemCredenzialiHubId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCredenzialiHubId.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItemCredenzialiHubId.TextToControlDistance = 5;
            // 
            // layoutControlItemCredenzialiHubSecret
            // 
            this.layoutControlItemCredenzialiHubSecret.Control = this.textEditCredenzialiHubSecret;
            this.layoutControlItemCredenzialiHubSecret.CustomizationFormText = "Password:";
            this.layoutControlItemCredenzialiHubSecret.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCredenzialiHubSecret.Name = "layoutControlItemCredenzialiHubSecret";
            this.layoutControlItemCredenzialiHubSecret.Size = new System.Drawing.Size(531, 24);
            this.layoutControlItemCredenzialiHubSecret.Text = "Password:";
            this.layoutControlItemCredenzialiHubSecret.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCredenzialiHubSecret.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItemCredenzialiHubSecret.TextToControlDistance = 5;
            // 
            // layoutControlItemCredenzialiHubCCT
            // 
            this.layoutControlItemCredenzialiHubCCT.Control = this.checkEditCredenzialiHubCCT;
            this.layoutControlItemCredenzialiHubCCT.CustomizationFormText = "layoutControlItemCredenzialiHubCCT";
            this.layoutControlItemCredenzialiHubCCT.Location = new System.Drawing.Point(351, 91);
            this.layoutControlItemCredenzialiHubCCT.Name = "layoutControlItemCredenzialiHubCCT";
            this.layoutControlItemCredenzialiHubCCT.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItemCredenzialiHubCCT.Text = "layoutControlItemCredenzialiHubCCT";
            this.layoutControlItemCredenzialiHubCCT.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCredenzialiHubCCT.TextToControlDistance = 0;
            this.layoutControlItemCredenzialiHubCCT.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(555, 30);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleLabelItemRisultatoChiamata;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(357, 29);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.memoEditBody;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 237);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(555, 172);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(340, 91);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 104);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 195);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(555, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItemCredenzialiHubStartFrom
            // 
            this.layoutControlItemCredenzialiHubStartFrom.Control = this.dateEditCredenzialiHubStartFrom;
            this.layoutControlItemCredenzialiHubStartFrom.CustomizationFormText = "Data attivazione:";
            this.layoutControlItemCredenzialiHubStartFrom.Location = new System.Drawing.Point(11, 108);
            this.layoutControlItemCredenzialiHubStartFrom.MinSize = new System.Drawing.Size(140, 24);
            this.layoutControlItemCredenzialiHubStartFrom.Name = "layoutControlItemCredenzialiHubStartFrom";
            this.layoutControlItemCredenzialiHubStartFrom.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItemCredenzialiHubStartFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCredenzialiHubStartFrom.Text = "Data attivazione:";
            this.layoutControlItemCredenzialiHubStartFrom.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(11, 91);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(292, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(329, 17);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 91);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 104);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEditAttivaDebug;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(351, 114);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEditFlussoStore;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(351, 137);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEditDocsXFiliale;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(351, 160);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(204, 35);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEditAllegaPDF;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(11, 142);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(133, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(329, 23);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControlAllegaPDF;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(11, 165);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(14, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(329, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 197);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(555, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(11, 132);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(329, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupEndPoints
            // 
            this.layoutControlGroupEndPoints.CustomizationFormText = "Servizi";
            this.layoutControlGroupEndPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUrlAutenticazione,
            this.layoutControlItemUrlAnagrafica,
            this.layoutControlItemUrlHub,
            this.layoutControlItemUrlPortale,
            this.layoutControlItemUrlEFattura,
            this.layoutControlItemUrlMessaggi});
            this.layoutControlGroupEndPoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEndPoints.Name = "layoutControlGroupEndPoints";
            this.layoutControlGroupEndPoints.Size = new System.Drawing.Size(555, 461);
            this.layoutControlGroupEndPoints.Text = "Servizi";
            // 
            // layoutControlItemUrlAutenticazione
            // 
            this.layoutControlItemUrlAutenticazione.Control = this.textEditUrlAutenticazione;
            this.layoutControlItemUrlAutenticazione.CustomizationFormText = "Autenticazione";
            this.layoutControlItemUrlAutenticazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUrlAutenticazione.Name = "layoutControlItemUrlAutenticazione";
            this.layoutControlItemUrlAutenticazione.Size = new System.Drawing.Size(555, 40);
            this.layoutControlItemUrlAutenticazione.Text = "Autenticazione";
            this.layoutControlItemUrlAutenticazione.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlAutenticazione.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItemUrlAnagrafica
            // 
            this.layoutControlItemUrlAnagrafica.Control = this.textEditUrlAnagrafica;
            this.layoutControlItemUrlAnagrafica.CustomizationFormText = "Anagrafica";
            this.layoutControlItemUrlAnagrafica.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemUrlAnagrafica.Name = "layoutControlItemUrlAnagrafica";
            this.layoutControlItemUrlAnagrafica.Size = new System.Drawing.Size(555, 40);
            this.layoutControlItemUrlAnagrafica.Text = "Anagrafica";
            this.layoutControlItemUrlAnagrafica.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlAnagrafica.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItemUrlHub
            // 
            this.layoutControlItemUrlHub.Control = this.textEditUrlHub;
            this.layoutControlItemUrlHub.CustomizationFormText = "Agyo";
            this.layoutControlItemUrlHub.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemUrlHub.Name = "layoutControlItemUrlHub";
            this.layoutControlItemUrlHub.Size = new System.Drawing.Size(555, 40);
            this.layoutControlItemUrlHub.Text = "Agyo";
            this.layoutControlItemUrlHub.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlHub.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItemUrlPortale
            // 
            this.layoutControlItemUrlPortale.Control = this.textEditUrlPortale;
            this.layoutControlItemUrlPortale.CustomizationFormText = "Indirizzo portale";
            this.layoutControlItemUrlPortale.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItemUrlPortale.Name = "layoutControlItemUrlPortale";
            this.layoutControlItemUrlPortale.Size = new System.Drawing.Size(555, 261);
            this.layoutControlItemUrlPortale.Text = "Indirizzo portale";
            this.layoutControlItemUrlPortale.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlPortale.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItemUrlEFattura
            // 
            this.layoutControlItemUrlEFattura.Control = this.textEditUrlEFattura;
            this.layoutControlItemUrlEFattura.CustomizationFormText = "EFattura";
            this.layoutControlItemUrlEFattura.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItemUrlEFattura.Name = "layoutControlItemUrlEFattura";
            this.layoutControlItemUrlEFattura.Size = new System.Drawing.Size(555, 40);
            this.layoutControlItemUrlEFattura.Text = "EFattura";
            this.layoutControlItemUrlEFattura.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlEFattura.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItemUrlMessaggi
            // 
            this.layoutControlItemUrlMessaggi.Control = this.textEditUrlMessaggi;
            this.layoutControlItemUrlMessaggi.CustomizationFormText = "Messaggi";
            this.layoutControlItemUrlMessaggi.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemUrlMessaggi.Name = "layoutControlItemUrlMessaggi";
            this.layoutControlItemUrlMessaggi.Size = new System.Drawing.Size(555, 40);
            this.layoutControlItemUrlMessaggi.Text = "Messaggi";
            this.layoutControlItemUrlMessaggi.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUrlMessaggi.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ConfigurazioniView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "ConfigurazioniView";
            this.Size = new System.Drawing.Size(599, 527);
            this.Load += new System.EventHandler(this.CredenzialiView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllegaPDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDocsXFiliale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFlussoStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAttivaDebug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCredenzialiHubCCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCredenzialiHubStartFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCredenzialiHubStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlPortale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlEFattura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlMessaggi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlHub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlAnagrafica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlAutenticazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredenzialiHubSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCredenzialiHubId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPortale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalvaCredenziali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubSecret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubCCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubStartFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEndPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAutenticazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAnagrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlHub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPortale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlEFattura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlMessaggi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerifica;
        private DevExpress.XtraEditors.TextEdit textEditCredenzialiHubSecret;
        private DevExpress.XtraEditors.TextEdit textEditCredenzialiHubId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalvaCredenziali;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupPortale;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCredenziali;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubSecret;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSalvaCredenziali;
        private DevExpress.XtraEditors.TextEdit textEditUrlEFattura;
        private DevExpress.XtraEditors.TextEdit textEditUrlMessaggi;
        private DevExpress.XtraEditors.TextEdit textEditUrlHub;
        private DevExpress.XtraEditors.TextEdit textEditUrlAnagrafica;
        private DevExpress.XtraEditors.TextEdit textEditUrlAutenticazione;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit textEditUrlPortale;
        private DevExpress.XtraEditors.DateEdit dateEditCredenzialiHubStartFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubStartFrom;
        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit checkEditCredenzialiHubCCT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubCCT;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEndPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlAutenticazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlAnagrafica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlHub;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlMessaggi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlEFattura;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlPortale;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit memoEditBody;
        private DevExpress.XtraEditors.LabelControl simpleLabelItemRisultatoChiamata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit checkEditAttivaDebug;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit checkEditFlussoStore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEditDocsXFiliale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControlAllegaPDF;
        private DevExpress.XtraEditors.CheckEdit checkEditAllegaPDF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
