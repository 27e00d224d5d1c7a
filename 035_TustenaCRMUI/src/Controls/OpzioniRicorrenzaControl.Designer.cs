// ReSharper disable once CheckNamespace
namespace TustenaCRMUI.Controls
{
    partial class OpzioniRicorrenzaControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonVerifica = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditUtenteWindows = new DevExpress.XtraEditors.TextEdit();
            this.spinEditIntervallo = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCredenzialiWindows = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUtenteWindows = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVeerifica = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupInfoSync = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIntervallo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItemMinuti = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUtenteWindows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntervallo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenzialiWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUtenteWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeerifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInfoSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIntervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemMinuti)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonVerifica);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditUtenteWindows);
            this.layoutControl.Controls.Add(this.spinEditIntervallo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(551, 447, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(540, 213);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonVerifica
            // 
            this.simpleButtonVerifica.Location = new System.Drawing.Point(401, 177);
            this.simpleButtonVerifica.Name = "simpleButtonVerifica";
            this.simpleButtonVerifica.Size = new System.Drawing.Size(125, 22);
            this.simpleButtonVerifica.StyleController = this.layoutControl;
            this.simpleButtonVerifica.TabIndex = 8;
            this.simpleButtonVerifica.Text = "Verifica credenziali";
            this.simpleButtonVerifica.Click += new System.EventHandler(this.simpleButtonVerifica_Click);
            // 
            // textEditPassword
            // 
            this.textEditPassword.Location = new System.Drawing.Point(199, 124);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new System.Drawing.Size(327, 20);
            this.textEditPassword.StyleController = this.layoutControl;
            this.textEditPassword.TabIndex = 7;
            this.textEditPassword.EditValueChanged += new System.EventHandler(this.textEditPassword_EditValueChanged_1);
            // 
            // textEditUtenteWindows
            // 
            this.textEditUtenteWindows.Location = new System.Drawing.Point(199, 100);
            this.textEditUtenteWindows.Name = "textEditUtenteWindows";
            this.textEditUtenteWindows.Properties.ReadOnly = true;
            this.textEditUtenteWindows.Size = new System.Drawing.Size(327, 20);
            this.textEditUtenteWindows.StyleController = this.layoutControl;
            this.textEditUtenteWindows.TabIndex = 6;
            this.textEditUtenteWindows.EditValueChanged += new System.EventHandler(this.textEditPassword_EditValueChanged);
            // 
            // spinEditIntervallo
            // 
            this.spinEditIntervallo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditIntervallo.Location = new System.Drawing.Point(199, 33);
            this.spinEditIntervallo.Name = "spinEditIntervallo";
            this.spinEditIntervallo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditIntervallo.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinEditIntervallo.Size = new System.Drawing.Size(50, 20);
            this.spinEditIntervallo.StyleController = this.layoutControl;
            this.spinEditIntervallo.TabIndex = 4;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "Root";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCredenzialiWindows,
            this.layoutControlGroupInfoSync});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(540, 213);
            this.layoutControlGroup.Text = "Root";
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlGroupCredenzialiWindows
            // 
            this.layoutControlGroupCredenzialiWindows.CustomizationFormText = "Credenziali  utente di windows per l'esecuzione della sincronizzazione";
            this.layoutControlGroupCredenzialiWindows.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUtenteWindows,
            this.layoutControlItemPassword,
            this.layoutControlItemVeerifica,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroupCredenzialiWindows.Location = new System.Drawing.Point(0, 67);
            this.layoutControlGroupCredenzialiWindows.Name = "layoutControlGroupCredenzialiWindows";
            this.layoutControlGroupCredenzialiWindows.Size = new System.Drawing.Size(540, 146);
            this.layoutControlGroupCredenzialiWindows.Text = "Credenziali  utente di Windows per l'esecuzione dell'attività ";
            // 
            // layoutControlItemUtenteWindows
            // 
            this.layoutControlItemUtenteWindows.Control = this.textEditUtenteWindows;
            this.layoutControlItemUtenteWindows.CustomizationFormText = "Nome utente";
            this.layoutControlItemUtenteWindows.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUtenteWindows.Name = "layoutControlItemUtenteWindows";
            this.layoutControlItemUtenteWindows.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItemUtenteWindows.Text = "Dominio\\Utente";
            this.layoutControlItemUtenteWindows.TextSize = new System.Drawing.Size(182, 13);
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.textEditPassword;
            this.layoutControlItemPassword.CustomizationFormText = "Password";
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(516, 24);
            this.layoutControlItemPassword.Text = "Password";
            this.layoutControlItemPassword.TextSize = new System.Drawing.Size(182, 13);
            // 
            // layoutControlItemVeerifica
            // 
            this.layoutControlItemVeerifica.Control = this.simpleButtonVerifica;
            this.layoutControlItemVeerifica.CustomizationFormText = "layoutControlItemVeerifica";
            this.layoutControlItemVeerifica.Location = new System.Drawing.Point(387, 77);
            this.layoutControlItemVeerifica.Name = "layoutControlItemVeerifica";
            this.layoutControlItemVeerifica.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItemVeerifica.Text = "layoutControlItemVeerifica";
            this.layoutControlItemVeerifica.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVeerifica.TextToControlDistance = 0;
            this.layoutControlItemVeerifica.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(516, 29);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 77);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(387, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupInfoSync
            // 
            this.layoutControlGroupInfoSync.CustomizationFormText = "Opzioni sincronizzazione";
            this.layoutControlGroupInfoSync.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIntervallo,
            this.simpleLabelItemMinuti});
            this.layoutControlGroupInfoSync.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupInfoSync.Name = "layoutControlGroupInfoSync";
            this.layoutControlGroupInfoSync.Size = new System.Drawing.Size(540, 67);
            this.layoutControlGroupInfoSync.Text = "Creazione attività che il computer eseguirà automaticamente";
            // 
            // layoutControlItemIntervallo
            // 
            this.layoutControlItemIntervallo.Control = this.spinEditIntervallo;
            this.layoutControlItemIntervallo.CustomizationFormText = "Ripeti sincronizzazione ogni ";
            this.layoutControlItemIntervallo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIntervallo.Name = "layoutControlItemIntervallo";
            this.layoutControlItemIntervallo.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItemIntervallo.Text = "Ripeti sincronizzazione ogni ";
            this.layoutControlItemIntervallo.TextSize = new System.Drawing.Size(182, 13);
            // 
            // simpleLabelItemMinuti
            // 
            this.simpleLabelItemMinuti.AllowHotTrack = false;
            this.simpleLabelItemMinuti.CustomizationFormText = "minuti (intervallo consigliato 60 minuti)";
            this.simpleLabelItemMinuti.Location = new System.Drawing.Point(239, 0);
            this.simpleLabelItemMinuti.Name = "simpleLabelItemMinuti";
            this.simpleLabelItemMinuti.Size = new System.Drawing.Size(277, 24);
            this.simpleLabelItemMinuti.Text = "minuti (intervallo consigliato 60 minuti)";
            this.simpleLabelItemMinuti.TextSize = new System.Drawing.Size(182, 13);
            // 
            // OpzioniRicorrenzaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "OpzioniRicorrenzaControl";
            this.Size = new System.Drawing.Size(540, 213);
            this.Load += new System.EventHandler(this.OpzioniRicorrenzaControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUtenteWindows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntervallo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCredenzialiWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUtenteWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVeerifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInfoSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIntervallo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemMinuti)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SpinEdit spinEditIntervallo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIntervallo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemMinuti;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerifica;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.TextEdit textEditUtenteWindows;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInfoSync;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCredenzialiWindows;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUtenteWindows;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVeerifica;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
