/*
 * Asks whether to run an import function, identified by the id passed to the constructor, and
 * records the answer. "Si" loads that Funzione from the application's session and runs it through
 * VbLegacy.ExecuteFunction, using the global connection string, Utente and Filiale. After that it
 * sets IMPORTVL in the product's DMTRegistry. "No" only sets that flag, and "Ricorda in seguito"
 * just closes the form. Id 286 replaces the designer's title and message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.UI.Kickstart;
using System.ComponentModel;
namespace TalviTra
{
    public class VLFattForm : XtraForm
    {
        /// <summary>
        /// Key of the Funzione that is loaded and executed when the user picks "Si".
        /// </summary>
        private int idFunzioneImpExp;

        #region Form Controls
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        private LabelControl labelControlAttenzione;
        private SimpleButton buttonYes;
        private SimpleButton buttonNo;
        private SimpleButton buttonRemind;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        #endregion

        #region Constructor
        public VLFattForm(int idFunzione)
        {
            this.idFunzioneImpExp = idFunzione;

            // Must run before the id check, because the 286 branch overwrites text that the
            // designer sets.
            this.InitializeComponent();

            // Any other id keeps the designer's title and message from the resources.
            if (idFunzione == 286)
            {
                this.Text = "ViaLibera Gestione Contabile";

                this.labelControlAttenzione.Text = "Sul computer in uso è stata rilevata la presenza del software ViaLibera Gestione Contabile. Si desidera attivare l’importazione delle anagrafiche clienti/fornitori e dei saldi dei conti all’interno degli archivi di ViaLibera Azienda?";
            }
        }

        #endregion

        #region Event Handlers
        private void buttonYes_Click(object sender, EventArgs e)
        {
            try
            {
                DMTRegistry DMTRegistry = new DMTRegistry(Application.ProductName);
                // If this call throws, the catch shows the message and returns early. IMPORTVL is
                // then not set and the form stays open.
                Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(TalviTra.DMTApplicationGlobals.Instance.ConnectionString, this, TalviTra.DMTApplicationGlobals.Instance.Utente, TalviTra.DMTApplicationGlobals.Instance.Filiale, TalviTra.DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(idFunzioneImpExp));
                // Set only after the function has returned without throwing.
                DMTRegistry.IMPORTVL = true;
                this.Close();
                return;
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());
                return;
            }
        }



		/// <summary>
		/// Closes without touching the registry, so IMPORTVL keeps whatever value it had.
		/// </summary>
		private void buttonRemind_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        private void buttonNo_Click(object sender, EventArgs e)
        {
            DMTRegistry DMTRegistry = new DMTRegistry(Application.ProductName);
            // Sets the same flag as the "Si" path, but without running the import.
            DMTRegistry.IMPORTVL = true;
            this.Close();
        }
		#endregion

        #region Dispose Form Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region form generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VLFattForm));
            this.labelControlAttenzione = new DevExpress.XtraEditors.LabelControl();
            this.buttonYes = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlAttenzione
            // 
            this.labelControlAttenzione.Appearance.Options.UseTextOptions = true;
            this.labelControlAttenzione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlAttenzione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlAttenzione.Location = new System.Drawing.Point(93, 12);
            this.labelControlAttenzione.Name = "labelControlAttenzione";
            this.labelControlAttenzione.Size = new System.Drawing.Size(467, 39);
            this.labelControlAttenzione.TabIndex = 0;
            this.labelControlAttenzione.Text = resources.GetString("labelControlAttenzione.Text");
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new System.Drawing.Point(177, 187);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(60, 21);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "&Si";
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new System.Drawing.Point(363, 187);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(60, 21);
            this.buttonNo.TabIndex = 3;
            this.buttonNo.Text = "&No";
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // buttonRemind
            // 
            this.buttonRemind.Location = new System.Drawing.Point(243, 187);
            this.buttonRemind.Name = "buttonRemind";
            this.buttonRemind.Size = new System.Drawing.Size(114, 21);
            this.buttonRemind.TabIndex = 2;
            this.buttonRemind.Text = "&Ricorda in seguito";
            this.buttonRemind.Click += new System.EventHandler(this.buttonRemind_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(93, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(425, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Selezionare una delle possibili opzioni:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(93, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(467, 26);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "- Si: avvia la funzionalità di importazione. Basterà scegliere la configurazione d" +
    "esiderata e premere il bottone \"Importa\" per effettuare l\'elaborazione";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(93, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(467, 26);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "- Ricorda in seguito: non avvia la funzionalità di importazione ma al successivo " +
    "avvio del menu apparirà nuovamente questo avviso";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(93, 140);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(467, 26);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "- No: non avvia la funzionalità di importazione e al successivo avvio del menu que" +
    "sto avviso non verrà più riproposto.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::TalviTra.Properties.Resources.ICOExcl;
            this.pictureEdit1.Location = new System.Drawing.Point(13, 57);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(60, 58);
            this.pictureEdit1.TabIndex = 9;
            // 
            // VLFattForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 233);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonRemind);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelControlAttenzione);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "VLFattForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ViaLibera Fatturazione";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
