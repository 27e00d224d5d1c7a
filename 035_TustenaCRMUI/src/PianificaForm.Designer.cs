namespace TustenaCRMUI
{
    partial class PianificaForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlVerso = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPianifica = new DevExpress.XtraEditors.SimpleButton();
            this.opzioniRicorrenzaControl = new TustenaCRMUI.Controls.OpzioniRicorrenzaControl();
            this.labelControlAttivitaEsistente = new DevExpress.XtraEditors.LabelControl();
            this.textEditPCNEw = new DevExpress.XtraEditors.TextEdit();
            this.textEditPCDa = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGrouproot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOpzioni = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAttivitaEsistente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescrizione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNomeTask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMacchina = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPCNEw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPCDa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouproot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpzioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttivitaEsistente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomeTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacchina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.labelControlVerso);
            this.layoutControl.Controls.Add(this.simpleButtonAnnulla);
            this.layoutControl.Controls.Add(this.simpleButtonPianifica);
            this.layoutControl.Controls.Add(this.opzioniRicorrenzaControl);
            this.layoutControl.Controls.Add(this.labelControlAttivitaEsistente);
            this.layoutControl.Controls.Add(this.textEditPCNEw);
            this.layoutControl.Controls.Add(this.textEditPCDa);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2022, 570, 250, 350);
            this.layoutControl.Root = this.layoutControlGrouproot;
            this.layoutControl.Size = new System.Drawing.Size(560, 392);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlVerso
            // 
            this.labelControlVerso.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlVerso.Location = new System.Drawing.Point(268, 63);
            this.labelControlVerso.Name = "labelControlVerso";
            this.labelControlVerso.Size = new System.Drawing.Size(18, 13);
            this.labelControlVerso.StyleController = this.layoutControl;
            this.labelControlVerso.TabIndex = 10;
            this.labelControlVerso.Text = ">>";
            // 
            // simpleButtonAnnulla
            // 
            this.simpleButtonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAnnulla.Location = new System.Drawing.Point(463, 358);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Size = new System.Drawing.Size(85, 22);
            this.simpleButtonAnnulla.StyleController = this.layoutControl;
            this.simpleButtonAnnulla.TabIndex = 9;
            this.simpleButtonAnnulla.Text = "Annulla";
            // 
            // simpleButtonPianifica
            // 
            this.simpleButtonPianifica.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonPianifica.Location = new System.Drawing.Point(379, 358);
            this.simpleButtonPianifica.Name = "simpleButtonPianifica";
            this.simpleButtonPianifica.Size = new System.Drawing.Size(80, 22);
            this.simpleButtonPianifica.StyleController = this.layoutControl;
            this.simpleButtonPianifica.TabIndex = 8;
            this.simpleButtonPianifica.Text = "Pianifica";
            this.simpleButtonPianifica.Click += new System.EventHandler(this.simpleButtonPianifica_Click);
            // 
            // opzioniRicorrenzaControl
            // 
            this.opzioniRicorrenzaControl.CredenzialiValide = false;
            this.opzioniRicorrenzaControl.Location = new System.Drawing.Point(12, 88);
            this.opzioniRicorrenzaControl.Name = "opzioniRicorrenzaControl";
            this.opzioniRicorrenzaControl.Size = new System.Drawing.Size(536, 266);
            this.opzioniRicorrenzaControl.TabIndex = 7;
            this.opzioniRicorrenzaControl.UtenteConnessioneDb = null;
            // 
            // labelControlAttivitaEsistente
            // 
            this.labelControlAttivitaEsistente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlAttivitaEsistente.Location = new System.Drawing.Point(15, 15);
            this.labelControlAttivitaEsistente.Name = "labelControlAttivitaEsistente";
            this.labelControlAttivitaEsistente.Size = new System.Drawing.Size(530, 26);
            this.labelControlAttivitaEsistente.StyleController = this.layoutControl;
            this.labelControlAttivitaEsistente.TabIndex = 6;
            this.labelControlAttivitaEsistente.Text = "Attenzione! E\' stato rilevato che l\'attività di sincronizzazione è attualmente pia" +
    "nificata sul computer {0}. La nuova pianificazione sarà eseguita sul computer {1" +
    "} e sostituirà la precedente.";
            // 
            // textEditPCNEw
            // 
            this.textEditPCNEw.Enabled = false;
            this.textEditPCNEw.Location = new System.Drawing.Point(290, 61);
            this.textEditPCNEw.Name = "textEditPCNEw";
            this.textEditPCNEw.Properties.ReadOnly = true;
            this.textEditPCNEw.Size = new System.Drawing.Size(255, 20);
            this.textEditPCNEw.StyleController = this.layoutControl;
            this.textEditPCNEw.TabIndex = 5;
            // 
            // textEditPCDa
            // 
            this.textEditPCDa.Enabled = false;
            this.textEditPCDa.Location = new System.Drawing.Point(15, 61);
            this.textEditPCDa.Name = "textEditPCDa";
            this.textEditPCDa.Properties.ReadOnly = true;
            this.textEditPCDa.Size = new System.Drawing.Size(249, 20);
            this.textEditPCDa.StyleController = this.layoutControl;
            this.textEditPCDa.TabIndex = 4;
            // 
            // layoutControlGrouproot
            // 
            this.layoutControlGrouproot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGrouproot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGrouproot.GroupBordersVisible = false;
            this.layoutControlGrouproot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOpzioni,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlGroupAttivitaEsistente,
            this.emptySpaceItem});
            this.layoutControlGrouproot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGrouproot.Name = "Root";
            this.layoutControlGrouproot.Size = new System.Drawing.Size(560, 392);
            this.layoutControlGrouproot.Text = "Root";
            this.layoutControlGrouproot.TextVisible = false;
            // 
            // layoutControlItemOpzioni
            // 
            this.layoutControlItemOpzioni.Control = this.opzioniRicorrenzaControl;
            this.layoutControlItemOpzioni.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemOpzioni.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItemOpzioni.Name = "layoutControlItemOpzioni";
            this.layoutControlItemOpzioni.Size = new System.Drawing.Size(540, 270);
            this.layoutControlItemOpzioni.Text = "layoutControlItemOpzioni";
            this.layoutControlItemOpzioni.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOpzioni.TextToControlDistance = 0;
            this.layoutControlItemOpzioni.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButtonPianifica;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(367, 346);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonAnnulla;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(451, 346);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupAttivitaEsistente
            // 
            this.layoutControlGroupAttivitaEsistente.CustomizationFormText = "layoutControlGroupAttivitaEsistente";
            this.layoutControlGroupAttivitaEsistente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDescrizione,
            this.layoutControlItemNomeTask,
            this.layoutControlItemMacchina,
            this.layoutControlItem1});
            this.layoutControlGroupAttivitaEsistente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAttivitaEsistente.Name = "layoutControlGroupAttivitaEsistente";
            this.layoutControlGroupAttivitaEsistente.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupAttivitaEsistente.Size = new System.Drawing.Size(540, 76);
            this.layoutControlGroupAttivitaEsistente.Text = "layoutControlGroupAttivitaEsistente";
            this.layoutControlGroupAttivitaEsistente.TextVisible = false;
            // 
            // layoutControlItemDescrizione
            // 
            this.layoutControlItemDescrizione.Control = this.labelControlAttivitaEsistente;
            this.layoutControlItemDescrizione.CustomizationFormText = "Attenzione! E\' stato rilevato che l\'attività di sincronizzazione è attualmente pia" +
    "nificata sul computer {0}. La nuova pianificazione sarà eseguita sul computer {1" +
    "} e sostituirà la precedente.";
            this.layoutControlItemDescrizione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDescrizione.Name = "layoutControlItemDescrizione";
            this.layoutControlItemDescrizione.Size = new System.Drawing.Size(534, 30);
            this.layoutControlItemDescrizione.Text = "Attenzione! E\' stato rilevato che l\'attività di sincronizzazione è attualmente pia" +
    "nificata sul computer {0}. La nuova pianificazione sarà eseguita sul computer {1" +
    "} e sostituirà la precedente.";
            this.layoutControlItemDescrizione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDescrizione.TextToControlDistance = 0;
            this.layoutControlItemDescrizione.TextVisible = false;
            // 
            // layoutControlItemNomeTask
            // 
            this.layoutControlItemNomeTask.Control = this.textEditPCDa;
            this.layoutControlItemNomeTask.CustomizationFormText = "Nome";
            this.layoutControlItemNomeTask.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemNomeTask.Name = "layoutControlItemNomeTask";
            this.layoutControlItemNomeTask.Size = new System.Drawing.Size(253, 40);
            this.layoutControlItemNomeTask.Text = "Precendente";
            this.layoutControlItemNomeTask.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemNomeTask.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItemMacchina
            // 
            this.layoutControlItemMacchina.Control = this.textEditPCNEw;
            this.layoutControlItemMacchina.CustomizationFormText = "PC";
            this.layoutControlItemMacchina.Location = new System.Drawing.Point(275, 30);
            this.layoutControlItemMacchina.Name = "layoutControlItemMacchina";
            this.layoutControlItemMacchina.Size = new System.Drawing.Size(259, 40);
            this.layoutControlItemMacchina.Text = "Corrente";
            this.layoutControlItemMacchina.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemMacchina.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlVerso;
            this.layoutControlItem1.CustomizationFormText = ">>";
            this.layoutControlItem1.Location = new System.Drawing.Point(253, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(22, 40);
            this.layoutControlItem1.Text = ">>";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 346);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(367, 26);
            this.emptySpaceItem.Text = "emptySpaceItem";
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PianificaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAnnulla;
            this.ClientSize = new System.Drawing.Size(560, 392);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PianificaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni attività pianificata";
            this.Load += new System.EventHandler(this.PianificaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPCNEw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPCDa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouproot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpzioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttivitaEsistente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomeTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacchina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnnulla;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPianifica;
        private Controls.OpzioniRicorrenzaControl opzioniRicorrenzaControl;
        private DevExpress.XtraEditors.LabelControl labelControlAttivitaEsistente;
        private DevExpress.XtraEditors.TextEdit textEditPCNEw;
        private DevExpress.XtraEditors.TextEdit textEditPCDa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGrouproot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpzioni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNomeTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMacchina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControlVerso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAttivitaEsistente;
    }
}
