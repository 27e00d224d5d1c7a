/*
 * Code-behind for a DevExpress settings control. Read-only properties expose the editors built in
 * InitializeComponent, so other code can read or fill them, and user edits are forwarded to the
 * ConfigurazioniViewModel in ViewModel. On Load, the verify and save buttons are bound to
 * ViewModel commands and the per-branch filter box is enabled or disabled. Edits to the id or
 * secret copy the text into the view model, blank the result label and reset the verified flag.
 * Every handler shown then calls CredenzialiChanged.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    public partial class ConfigurazioniView : DevExpress.XtraEditors.XtraUserControl
    {
        public ConfigurazioniView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before Load fires or any editor changes, because Load and every change
        /// handler dereference it with no null check.
        /// </summary>
        public ConfigurazioniViewModel ViewModel { get; set; }

        /// <summary>
        /// Label that sits beside the two buttons and shows the outcome of a call; the id and
        /// secret handlers set it to a single space whenever either field is edited.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl LabelMessaggio
        {
            get
            {
                return this.simpleLabelItemRisultatoChiamata;
            }
        }

        public DevExpress.XtraEditors.TextEdit TextEditCredenzialiHubId
        {
            get
            {
                return this.textEditCredenzialiHubId;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEditCredenzialiHubSecret
        {
            get
            {
                return this.textEditCredenzialiHubSecret;
            }
        }
        public DevExpress.XtraEditors.DateEdit DateEditCredenzialiHubStartFrom
        {
            get
            {
                return this.dateEditCredenzialiHubStartFrom;
            }
        }
        public DevExpress.XtraEditors.CheckEdit CheckEditCredenzialiHubCCT
        {
            get
            {
                return this.checkEditCredenzialiHubCCT;
            }
        }
        public DevExpress.XtraEditors.CheckEdit CheckEditDocsXFiliale
        {
            get
            {
                return this.checkEditDocsXFiliale;
            }
        }
        /// <summary>
        /// The URL editors are set ReadOnly in the designer, so the user cannot type into them and
        /// their text can only be filled through these getters.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TextEdiUrlAutenticazione
        {
            get
            {
                return this.textEditUrlAutenticazione;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEdiUrlAnagrafica
        {
            get
            {
                return this.textEditUrlAnagrafica;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEdiUrlHub
        {
            get
            {
                return this.textEditUrlHub;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEdiUrlMessaggi
        {
            get
            {
                return this.textEditUrlMessaggi;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEdiUrlEFattura
        {
            get
            {
                return this.textEditUrlEFattura;
            }
        }
        public DevExpress.XtraEditors.TextEdit TextEdiUrlPortale
        {
            get
            {
                return this.textEditUrlPortale;
            }
        }
        public DevExpress.XtraEditors.MemoEdit TextEditMemoBody
        {
            get
            {
                return this.memoEditBody;
            }
        }
        public DevExpress.XtraEditors.CheckEdit CheckEditAttivaDebug
        {
            get
            {
                return this.checkEditAttivaDebug;
            }
        }
        public DevExpress.XtraEditors.CheckEdit CheckEditFlussoStore
        {
            get
            {
                return this.checkEditFlussoStore;
            }
        }
        public DevExpress.XtraEditors.CheckEdit CheckEditAllegaPDF
        {
            get
            {
                return this.checkEditAllegaPDF;
            }
        }

        /// <summary>
        /// Runs once when the control loads, so ViewModel and its BloccaDocsXFiliale value must
        /// already be set by then. A true BloccaDocsXFiliale disables the box, and a false one
        /// enables it.
        /// </summary>
        private void CredenzialiView_Load(object sender, EventArgs e)
        {
            this.checkEditDocsXFiliale.Enabled = !this.ViewModel.BloccaDocsXFiliale;
            // Both buttons call straight into the view model: one runs VerificaCredenziali, the
            // other SalvaCredenziali.
            this.simpleButtonVerifica.BindCommand(() => this.ViewModel.VerificaCredenziali(), this.ViewModel);
            this.simpleButtonSalvaCredenziali.BindCommand(() => this.ViewModel.SalvaCredenziali(), this.ViewModel);
        }

        private void textEditCredenzialiHubId_EditValueChanged(object sender, EventArgs e)
        {
            this.simpleLabelItemRisultatoChiamata.Text = " ";
            this.ViewModel.CredenzialiHubId = this.textEditCredenzialiHubId.Text;
            // A changed id invalidates any earlier successful verification, so the flag is cleared
            // before the view model is told of the change.
            this.ViewModel.CredenzialiVerificateCorrette = false;
            this.ViewModel.CredenzialiChanged();
            
        }

        private void textEditCredenzialiHubSecret_EditValueChanged(object sender, EventArgs e)
        {
            this.simpleLabelItemRisultatoChiamata.Text = " ";
            this.ViewModel.CredenzialiHubSecret = this.textEditCredenzialiHubSecret.Text;
            // Same reset as for the id: a new secret means the stored verification result no
            // longer holds.
            this.ViewModel.CredenzialiVerificateCorrette = false;
            this.ViewModel.CredenzialiChanged();
        }

        /// <summary>
        /// Only raises the change notification; the date itself is not copied into ViewModel here,
        /// unlike the id and secret.
        /// </summary>
        private void dateEditCredenzialiHubStartFrom_EditValueChanged(object sender, EventArgs e)
        {
            this.ViewModel.CredenzialiChanged();
        }
        private void checkEditCredenzialiHubCCT_CheckedChanged(object sender, EventArgs e)
        {
            this.ViewModel.CredenzialiChanged();
        }
        private void checkEditDocsXFiliale_CheckedChanged(object sender, EventArgs e)
        {
            this.ViewModel.CredenzialiChanged();
        }
        private void memoEditBody_EditValueChanged(object sender, EventArgs e)
        {
            this.ViewModel.CredenzialiChanged();
        }
        private void checkEditAllegaPDF_CheckedChanged(object sender, EventArgs e)
        {
            // The warning text appears only while the box is checked and is emptied when it is
            // unchecked. The label's vertical auto-size lets the long message wrap within its
            // width.
            if (this.checkEditAllegaPDF.Checked)
                this.labelControlAllegaPDF.Text = "Attenzione! Selezionando la casella 'Allega PDF alla fattura' il tempo di invio ad Agyo potrebbe essere elevato.";
            else
                this.labelControlAllegaPDF.Text = String.Empty;
            this.ViewModel.CredenzialiChanged();
        }
    }
}
