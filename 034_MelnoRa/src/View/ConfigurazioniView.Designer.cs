namespace MelnoRa.View
{
  partial class ConfigurazioniView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditDocsXFiliale = new DevExpress.XtraEditors.CheckEdit();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.comboBoxEditFirmType = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.checkEditConfermaAutomatica = new DevExpress.XtraEditors.CheckEdit();
      this.simpleLabelItemRisultatoChiamata = new DevExpress.XtraEditors.LabelControl();
      this.memoEditBody = new DevExpress.XtraEditors.MemoEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
      this.tabbedControlGroupPortale = new DevExpress.XtraLayout.TabbedControlGroup();
      this.layoutControlGroupCredenziali = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSalvaCredenziali = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemCredenzialiHubId = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCredenzialiHubSecret = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemCredenzialiHubCCT = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCredenzialiHubStartFrom = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupEndPoints = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemUrlAutenticazione = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUrlAnagrafica = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUrlHub = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUrlMessaggi = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUrlPortale = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUrlEFattura = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
      this.layoutControlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDocsXFiliale.Properties)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirmType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditConfermaAutomatica.Properties)).BeginInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPortale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalvaCredenziali)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubSecret)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubCCT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubStartFrom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEndPoints)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAutenticazione)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAnagrafica)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlHub)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlMessaggi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPortale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlEFattura)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControlMain
      // 
      this.layoutControlMain.AllowCustomizationMenu = false;
      this.layoutControlMain.Controls.Add(this.checkEditDocsXFiliale);
      this.layoutControlMain.Controls.Add(this.groupBox1);
      this.layoutControlMain.Controls.Add(this.checkEditConfermaAutomatica);
      this.layoutControlMain.Controls.Add(this.simpleLabelItemRisultatoChiamata);
      this.layoutControlMain.Controls.Add(this.memoEditBody);
      this.layoutControlMain.Controls.Add(this.labelControl1);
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
            this.layoutControlGroup1});
      this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
      this.layoutControlMain.Name = "layoutControlMain";
      this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(702, 112, 429, 643);
      this.layoutControlMain.Root = this.layoutControlGroupMain;
      this.layoutControlMain.Size = new System.Drawing.Size(665, 498);
      this.layoutControlMain.TabIndex = 0;
      this.layoutControlMain.Text = "layoutControl1";
      // 
      // checkEditDocsXFiliale
      // 
      this.checkEditDocsXFiliale.Location = new System.Drawing.Point(327, 175);
      this.checkEditDocsXFiliale.Name = "checkEditDocsXFiliale";
      this.checkEditDocsXFiliale.Properties.Caption = "Filtra per ufficio Agyo";
      this.checkEditDocsXFiliale.Size = new System.Drawing.Size(314, 19);
      this.checkEditDocsXFiliale.StyleController = this.layoutControlMain;
      this.checkEditDocsXFiliale.TabIndex = 26;
      this.checkEditDocsXFiliale.CheckedChanged += new System.EventHandler(this.checkEditDocsXFiliale_CheckedChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.comboBoxEditFirmType);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(24, 241);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(617, 63);
      this.groupBox1.TabIndex = 25;
      this.groupBox1.TabStop = false;
      // 
      // comboBoxEditFirmType
      // 
      this.comboBoxEditFirmType.Location = new System.Drawing.Point(440, 15);
      this.comboBoxEditFirmType.Name = "comboBoxEditFirmType";
      this.comboBoxEditFirmType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditFirmType.Properties.DropDownRows = 4;
      this.comboBoxEditFirmType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.comboBoxEditFirmType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Privato", "PR", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ente pubblico", "PA", -1)});
      this.comboBoxEditFirmType.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.True;
      this.comboBoxEditFirmType.Size = new System.Drawing.Size(135, 20);
      this.comboBoxEditFirmType.TabIndex = 25;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(4, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(528, 25);
      this.label1.TabIndex = 24;
      this.label1.Text = "Indicare se la propria azienda è identificabile come Privato o come Ente Pubblico" +
    "";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // checkEditConfermaAutomatica
      // 
      this.checkEditConfermaAutomatica.Location = new System.Drawing.Point(24, 208);
      this.checkEditConfermaAutomatica.Name = "checkEditConfermaAutomatica";
      this.checkEditConfermaAutomatica.Properties.Caption = "Aggiorna lo stato a \'Confermato\' quando si acquisisce il documento";
      this.checkEditConfermaAutomatica.Size = new System.Drawing.Size(617, 19);
      this.checkEditConfermaAutomatica.StyleController = this.layoutControlMain;
      this.checkEditConfermaAutomatica.TabIndex = 16;
      // 
      // simpleLabelItemRisultatoChiamata
      // 
      this.simpleLabelItemRisultatoChiamata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.simpleLabelItemRisultatoChiamata.Location = new System.Drawing.Point(24, 449);
      this.simpleLabelItemRisultatoChiamata.Name = "simpleLabelItemRisultatoChiamata";
      this.simpleLabelItemRisultatoChiamata.Size = new System.Drawing.Size(419, 13);
      this.simpleLabelItemRisultatoChiamata.StyleController = this.layoutControlMain;
      this.simpleLabelItemRisultatoChiamata.TabIndex = 19;
      // 
      // memoEditBody
      // 
      this.memoEditBody.Location = new System.Drawing.Point(24, 349);
      this.memoEditBody.Name = "memoEditBody";
      this.memoEditBody.Size = new System.Drawing.Size(617, 96);
      this.memoEditBody.StyleController = this.layoutControlMain;
      this.memoEditBody.TabIndex = 18;
      this.memoEditBody.EditValueChanged += new System.EventHandler(this.memoEditBody_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl1.Location = new System.Drawing.Point(24, 319);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(617, 26);
      this.labelControl1.StyleController = this.layoutControlMain;
      this.labelControl1.TabIndex = 16;
      this.labelControl1.Text = "Indicare il testo da riportare come corpo del messaggio di posta elettronica nel " +
    "caso di invio dei documenti tramite i canali EMAIL o PEC";
      // 
      // checkEditCredenzialiHubCCT
      // 
      this.checkEditCredenzialiHubCCT.Location = new System.Drawing.Point(327, 152);
      this.checkEditCredenzialiHubCCT.Name = "checkEditCredenzialiHubCCT";
      this.checkEditCredenzialiHubCCT.Properties.Caption = "Conservazione Cloud TeamSystem";
      this.checkEditCredenzialiHubCCT.Size = new System.Drawing.Size(314, 19);
      this.checkEditCredenzialiHubCCT.StyleController = this.layoutControlMain;
      this.checkEditCredenzialiHubCCT.TabIndex = 15;
      this.checkEditCredenzialiHubCCT.CheckedChanged += new System.EventHandler(this.checkEditCredenzialiHubCCT_CheckedChanged);
      // 
      // dateEditCredenzialiHubStartFrom
      // 
      this.dateEditCredenzialiHubStartFrom.EditValue = null;
      this.dateEditCredenzialiHubStartFrom.Location = new System.Drawing.Point(110, 152);
      this.dateEditCredenzialiHubStartFrom.Name = "dateEditCredenzialiHubStartFrom";
      this.dateEditCredenzialiHubStartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditCredenzialiHubStartFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditCredenzialiHubStartFrom.Size = new System.Drawing.Size(213, 20);
      this.dateEditCredenzialiHubStartFrom.StyleController = this.layoutControlMain;
      this.dateEditCredenzialiHubStartFrom.TabIndex = 14;
      this.dateEditCredenzialiHubStartFrom.EditValueChanged += new System.EventHandler(this.dateEditCredenzialiHubStartFrom_EditValueChanged);
      // 
      // textEditUrlPortale
      // 
      this.textEditUrlPortale.Location = new System.Drawing.Point(24, 263);
      this.textEditUrlPortale.Name = "textEditUrlPortale";
      this.textEditUrlPortale.Properties.ReadOnly = true;
      this.textEditUrlPortale.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlPortale.StyleController = this.layoutControlMain;
      this.textEditUrlPortale.TabIndex = 13;
      // 
      // textEditUrlEFattura
      // 
      this.textEditUrlEFattura.Location = new System.Drawing.Point(24, 223);
      this.textEditUrlEFattura.Name = "textEditUrlEFattura";
      this.textEditUrlEFattura.Properties.ReadOnly = true;
      this.textEditUrlEFattura.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlEFattura.StyleController = this.layoutControlMain;
      this.textEditUrlEFattura.TabIndex = 12;
      // 
      // textEditUrlMessaggi
      // 
      this.textEditUrlMessaggi.Location = new System.Drawing.Point(24, 183);
      this.textEditUrlMessaggi.Name = "textEditUrlMessaggi";
      this.textEditUrlMessaggi.Properties.ReadOnly = true;
      this.textEditUrlMessaggi.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlMessaggi.StyleController = this.layoutControlMain;
      this.textEditUrlMessaggi.TabIndex = 11;
      // 
      // textEditUrlHub
      // 
      this.textEditUrlHub.Location = new System.Drawing.Point(24, 143);
      this.textEditUrlHub.Name = "textEditUrlHub";
      this.textEditUrlHub.Properties.ReadOnly = true;
      this.textEditUrlHub.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlHub.StyleController = this.layoutControlMain;
      this.textEditUrlHub.TabIndex = 10;
      // 
      // textEditUrlAnagrafica
      // 
      this.textEditUrlAnagrafica.Location = new System.Drawing.Point(24, 103);
      this.textEditUrlAnagrafica.Name = "textEditUrlAnagrafica";
      this.textEditUrlAnagrafica.Properties.ReadOnly = true;
      this.textEditUrlAnagrafica.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlAnagrafica.StyleController = this.layoutControlMain;
      this.textEditUrlAnagrafica.TabIndex = 9;
      // 
      // textEditUrlAutenticazione
      // 
      this.textEditUrlAutenticazione.Location = new System.Drawing.Point(24, 63);
      this.textEditUrlAutenticazione.Name = "textEditUrlAutenticazione";
      this.textEditUrlAutenticazione.Properties.ReadOnly = true;
      this.textEditUrlAutenticazione.Size = new System.Drawing.Size(617, 20);
      this.textEditUrlAutenticazione.StyleController = this.layoutControlMain;
      this.textEditUrlAutenticazione.TabIndex = 8;
      // 
      // simpleButtonSalvaCredenziali
      // 
      this.simpleButtonSalvaCredenziali.Location = new System.Drawing.Point(557, 449);
      this.simpleButtonSalvaCredenziali.Name = "simpleButtonSalvaCredenziali";
      this.simpleButtonSalvaCredenziali.Size = new System.Drawing.Size(84, 25);
      this.simpleButtonSalvaCredenziali.StyleController = this.layoutControlMain;
      this.simpleButtonSalvaCredenziali.TabIndex = 7;
      this.simpleButtonSalvaCredenziali.Text = "&Salva";
      // 
      // simpleButtonVerifica
      // 
      this.simpleButtonVerifica.Location = new System.Drawing.Point(447, 449);
      this.simpleButtonVerifica.Name = "simpleButtonVerifica";
      this.simpleButtonVerifica.Size = new System.Drawing.Size(106, 25);
      this.simpleButtonVerifica.StyleController = this.layoutControlMain;
      this.simpleButtonVerifica.TabIndex = 6;
      this.simpleButtonVerifica.Text = "&Verifica credenziali";
      // 
      // textEditCredenzialiHubSecret
      // 
      this.textEditCredenzialiHubSecret.Location = new System.Drawing.Point(121, 102);
      this.textEditCredenzialiHubSecret.Name = "textEditCredenzialiHubSecret";
      this.textEditCredenzialiHubSecret.Properties.PasswordChar = '*';
      this.textEditCredenzialiHubSecret.Size = new System.Drawing.Size(508, 20);
      this.textEditCredenzialiHubSecret.StyleController = this.layoutControlMain;
      this.textEditCredenzialiHubSecret.TabIndex = 5;
      this.textEditCredenzialiHubSecret.EditValueChanged += new System.EventHandler(this.textEditCredenzialiHubSecret_EditValueChanged);
      // 
      // textEditCredenzialiHubId
      // 
      this.textEditCredenzialiHubId.Location = new System.Drawing.Point(121, 78);
      this.textEditCredenzialiHubId.Name = "textEditCredenzialiHubId";
      this.textEditCredenzialiHubId.Size = new System.Drawing.Size(508, 20);
      this.textEditCredenzialiHubId.StyleController = this.layoutControlMain;
      this.textEditCredenzialiHubId.TabIndex = 4;
      this.textEditCredenzialiHubId.EditValueChanged += new System.EventHandler(this.textEditCredenzialiHubId_EditValueChanged);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "Portale";
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(439, 240);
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
      this.layoutControlGroupMain.Size = new System.Drawing.Size(665, 498);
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
      this.tabbedControlGroupPortale.Size = new System.Drawing.Size(645, 478);
      this.tabbedControlGroupPortale.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCredenziali,
            this.layoutControlGroupEndPoints});
      this.tabbedControlGroupPortale.Text = "Portale";
      // 
      // layoutControlGroupCredenziali
      // 
      this.layoutControlGroupCredenziali.CustomizationFormText = "Generale";
      this.layoutControlGroupCredenziali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItemSalvaCredenziali,
            this.layoutControlGroup2,
            this.layoutControlItemCredenzialiHubCCT,
            this.layoutControlItemCredenzialiHubStartFrom,
            this.emptySpaceItem3,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.layoutControlItem8,
            this.layoutControlItem6});
      this.layoutControlGroupCredenziali.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupCredenziali.Name = "layoutControlGroupCredenziali";
      this.layoutControlGroupCredenziali.Size = new System.Drawing.Size(621, 431);
      this.layoutControlGroupCredenziali.Text = "Generale";
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.simpleButtonVerifica;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(423, 402);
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
      this.layoutControlItemSalvaCredenziali.Location = new System.Drawing.Point(533, 402);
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
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "Credenziali";
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCredenzialiHubId,
            this.layoutControlItemCredenzialiHubSecret,
            this.emptySpaceItem1});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Size = new System.Drawing.Size(621, 105);
      this.layoutControlGroup2.Text = "Credenziali";
      // 
      // layoutControlItemCredenzialiHubId
      // 
      this.layoutControlItemCredenzialiHubId.Control = this.textEditCredenzialiHubId;
      this.layoutControlItemCredenzialiHubId.CustomizationFormText = "Nome utente:";
      this.layoutControlItemCredenzialiHubId.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemCredenzialiHubId.Name = "layoutControlItemCredenzialiHubId";
      this.layoutControlItemCredenzialiHubId.Size = new System.Drawing.Size(597, 24);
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
      this.layoutControlItemCredenzialiHubSecret.Size = new System.Drawing.Size(597, 24);
      this.layoutControlItemCredenzialiHubSecret.Text = "Password:";
      this.layoutControlItemCredenzialiHubSecret.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItemCredenzialiHubSecret.TextSize = new System.Drawing.Size(80, 13);
      this.layoutControlItemCredenzialiHubSecret.TextToControlDistance = 5;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(597, 14);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemCredenzialiHubCCT
      // 
      this.layoutControlItemCredenzialiHubCCT.Control = this.checkEditCredenzialiHubCCT;
      this.layoutControlItemCredenzialiHubCCT.CustomizationFormText = "layoutControlItemCredenzialiHubCCT";
      this.layoutControlItemCredenzialiHubCCT.Location = new System.Drawing.Point(303, 105);
      this.layoutControlItemCredenzialiHubCCT.Name = "layoutControlItemCredenzialiHubCCT";
      this.layoutControlItemCredenzialiHubCCT.Size = new System.Drawing.Size(318, 23);
      this.layoutControlItemCredenzialiHubCCT.Text = "layoutControlItemCredenzialiHubCCT";
      this.layoutControlItemCredenzialiHubCCT.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCredenzialiHubCCT.TextToControlDistance = 0;
      this.layoutControlItemCredenzialiHubCCT.TextVisible = false;
      // 
      // layoutControlItemCredenzialiHubStartFrom
      // 
      this.layoutControlItemCredenzialiHubStartFrom.Control = this.dateEditCredenzialiHubStartFrom;
      this.layoutControlItemCredenzialiHubStartFrom.CustomizationFormText = "Data attivazione:";
      this.layoutControlItemCredenzialiHubStartFrom.Location = new System.Drawing.Point(0, 105);
      this.layoutControlItemCredenzialiHubStartFrom.Name = "layoutControlItemCredenzialiHubStartFrom";
      this.layoutControlItemCredenzialiHubStartFrom.Size = new System.Drawing.Size(303, 46);
      this.layoutControlItemCredenzialiHubStartFrom.Text = "Data attivazione:";
      this.layoutControlItemCredenzialiHubStartFrom.TextSize = new System.Drawing.Size(83, 13);
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 151);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(621, 10);
      this.emptySpaceItem3.Text = "emptySpaceItem3";
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.labelControl1;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 272);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(621, 30);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.memoEditBody;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 302);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(621, 100);
      this.layoutControlItem4.Text = "layoutControlItem4";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.simpleLabelItemRisultatoChiamata;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 402);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(423, 29);
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.checkEditConfermaAutomatica;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 161);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(621, 23);
      this.layoutControlItem5.Text = "layoutControlItem5";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextToControlDistance = 0;
      this.layoutControlItem5.TextVisible = false;
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 184);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(621, 10);
      this.emptySpaceItem4.Text = "emptySpaceItem4";
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem6
      // 
      this.emptySpaceItem6.AllowHotTrack = false;
      this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
      this.emptySpaceItem6.Location = new System.Drawing.Point(0, 261);
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem6.Size = new System.Drawing.Size(621, 11);
      this.emptySpaceItem6.Text = "emptySpaceItem6";
      this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.groupBox1;
      this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 194);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(621, 67);
      this.layoutControlItem8.Text = "layoutControlItem8";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextToControlDistance = 0;
      this.layoutControlItem8.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.checkEditDocsXFiliale;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(303, 128);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(318, 23);
      this.layoutControlItem6.Text = "layoutControlItem6";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlGroupEndPoints
      // 
      this.layoutControlGroupEndPoints.CustomizationFormText = "Servizi";
      this.layoutControlGroupEndPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUrlAutenticazione,
            this.layoutControlItemUrlAnagrafica,
            this.layoutControlItemUrlHub,
            this.layoutControlItemUrlMessaggi,
            this.layoutControlItemUrlPortale,
            this.layoutControlItemUrlEFattura});
      this.layoutControlGroupEndPoints.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupEndPoints.Name = "layoutControlGroupEndPoints";
      this.layoutControlGroupEndPoints.Size = new System.Drawing.Size(621, 431);
      this.layoutControlGroupEndPoints.Text = "Servizi";
      // 
      // layoutControlItemUrlAutenticazione
      // 
      this.layoutControlItemUrlAutenticazione.Control = this.textEditUrlAutenticazione;
      this.layoutControlItemUrlAutenticazione.CustomizationFormText = "Autenticazione";
      this.layoutControlItemUrlAutenticazione.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemUrlAutenticazione.Name = "layoutControlItemUrlAutenticazione";
      this.layoutControlItemUrlAutenticazione.Size = new System.Drawing.Size(621, 40);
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
      this.layoutControlItemUrlAnagrafica.Size = new System.Drawing.Size(621, 40);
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
      this.layoutControlItemUrlHub.Size = new System.Drawing.Size(621, 40);
      this.layoutControlItemUrlHub.Text = "Agyo";
      this.layoutControlItemUrlHub.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItemUrlHub.TextSize = new System.Drawing.Size(83, 13);
      // 
      // layoutControlItemUrlMessaggi
      // 
      this.layoutControlItemUrlMessaggi.Control = this.textEditUrlMessaggi;
      this.layoutControlItemUrlMessaggi.CustomizationFormText = "Messaggi";
      this.layoutControlItemUrlMessaggi.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemUrlMessaggi.Name = "layoutControlItemUrlMessaggi";
      this.layoutControlItemUrlMessaggi.Size = new System.Drawing.Size(621, 40);
      this.layoutControlItemUrlMessaggi.Text = "Messaggi";
      this.layoutControlItemUrlMessaggi.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItemUrlMessaggi.TextSize = new System.Drawing.Size(83, 13);
      // 
      // layoutControlItemUrlPortale
      // 
      this.layoutControlItemUrlPortale.Control = this.textEditUrlPortale;
      this.layoutControlItemUrlPortale.CustomizationFormText = "Indirizzo portale";
      this.layoutControlItemUrlPortale.Location = new System.Drawing.Point(0, 200);
      this.layoutControlItemUrlPortale.Name = "layoutControlItemUrlPortale";
      this.layoutControlItemUrlPortale.Size = new System.Drawing.Size(621, 231);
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
      this.layoutControlItemUrlEFattura.Size = new System.Drawing.Size(621, 40);
      this.layoutControlItemUrlEFattura.Text = "EFattura";
      this.layoutControlItemUrlEFattura.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItemUrlEFattura.TextSize = new System.Drawing.Size(83, 13);
      // 
      // emptySpaceItem5
      // 
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem4";
      this.emptySpaceItem5.Location = new System.Drawing.Point(0, 220);
      this.emptySpaceItem5.Name = "emptySpaceItem4";
      this.emptySpaceItem5.Size = new System.Drawing.Size(481, 19);
      this.emptySpaceItem5.Text = "emptySpaceItem4";
      this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
      // 
      // ConfigurazioniView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControlMain);
      this.Name = "ConfigurazioniView";
      this.Size = new System.Drawing.Size(665, 498);
      this.Load += new System.EventHandler(this.CredenzialiView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
      this.layoutControlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDocsXFiliale.Properties)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirmType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditConfermaAutomatica.Properties)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPortale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenziali)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalvaCredenziali)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubSecret)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubCCT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCredenzialiHubStartFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEndPoints)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAutenticazione)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlAnagrafica)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlHub)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlMessaggi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPortale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlEFattura)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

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
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSalvaCredenziali;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEndPoints;
    private DevExpress.XtraEditors.TextEdit textEditUrlEFattura;
    private DevExpress.XtraEditors.TextEdit textEditUrlMessaggi;
    private DevExpress.XtraEditors.TextEdit textEditUrlHub;
    private DevExpress.XtraEditors.TextEdit textEditUrlAnagrafica;
    private DevExpress.XtraEditors.TextEdit textEditUrlAutenticazione;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlAutenticazione;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlAnagrafica;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlHub;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlMessaggi;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlEFattura;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit textEditUrlPortale;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlPortale;
    private DevExpress.XtraEditors.DateEdit dateEditCredenzialiHubStartFrom;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubStartFrom;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.CheckEdit checkEditCredenzialiHubCCT;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCredenzialiHubCCT;
    private DevExpress.XtraEditors.MemoEdit memoEditBody;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.LabelControl simpleLabelItemRisultatoChiamata;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.CheckEdit checkEditConfermaAutomatica;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditFirmType;
    private DevExpress.XtraEditors.CheckEdit checkEditDocsXFiliale;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
  }
}
