/*
 * Shows the details of one archived activity in a dialog. The constructor picks a detail model and
 * a matching control from the activity's object type. It subscribes to the control's close request
 * and tells the control whether to show signature details. It then docks the control to fill the
 * form and sets the window title and icon from the same type. InitializeComponent runs first, so
 * the designer's size, start position and default title are in place before the constructor
 * replaces the title and adds the control.
 */
using DevExpress.XtraEditors;
using DMTStoragePanel.Controls;
using DMTStoragePanel.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DMTStoragePanel
{
    /// <summary>
    /// Form che contiene un controllo di dettaglio in base al tipo dell'attività archiviata. 
    /// </summary>
    public class DettaglioAttivitaForm : XtraForm
    {
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="DettaglioAttivitaForm"/> class.
        /// </summary>
        public DettaglioAttivitaForm()
        {
            // Only the designer settings are applied here, so the form opens with no detail
            // control.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DettaglioAttivitaForm"/> class.
        /// </summary>
        /// <param name="attivita">The attivita.</param>
        public DettaglioAttivitaForm(AttivitaArchiviazione attivita)
        {
            InitializeComponent();
            Control ctrDettaglio = null;
            // Every later step uses ctrDettaglio without a null check, so the activity type must
            // match one of these cases. For example, any of the ten sales document types, such as
            // NotaDiCredito, shares the same sales-documents control.
            switch (attivita.IDTipoOggetto)
            {
                case TipoOggetto.GiornaleDiContabilità:
                    {
                        ctrDettaglio = new DettaglioAttivitaGiornaleControl(new DettaglioAttivitaGiornale(attivita));
                        break;
                    }
                case TipoOggetto.DocumentoDiTrasporto:
                case TipoOggetto.FatturaDifferita:
                case TipoOggetto.RicevutaFiscale:
                case TipoOggetto.NotaDiCredito:
                case TipoOggetto.FatturaImmediata:
                case TipoOggetto.FatturaAccompagnatoria:
                case TipoOggetto.FatturaFiscale:
                case TipoOggetto.DdtTraMagazzini:
                case TipoOggetto.DdtInContoVisione:
                case TipoOggetto.FatturaDiAcconto:
                    {
                        ctrDettaglio = new DettaglioAttivitaDocumentiVenditaControl(new DettaglioAttivitaDocumentiVendita(attivita));
                        break;
                    }
                case TipoOggetto.RegistroIvaAcquisti:
                case TipoOggetto.RegistroIvaVendite:
                case TipoOggetto.RegistroIvaCorrispettivi:
                case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                    {
                        ctrDettaglio = new DettaglioAttivitaRegistroIvaControl(new DettaglioAttivitaRegistroIva(attivita));
                        break;
                    }
                case TipoOggetto.StampaMastrini:
                    {
                        ctrDettaglio = new DettaglioAttivitaMastriniControl(new DettaglioAttivitaMastrini(attivita));
                        break;
                    }

            }
            (ctrDettaglio as IDettaglioAttivitaControl).CloseClicked += DettaglioAttivitaForm_CloseClicked;

            bool firmaPresente = false;
            // A signature counts as present only when the device ID has a value greater than zero.
            // For example, 3 gives true, while null or 0 gives false.
            if (attivita.IDDispositivoFirma.HasValue && attivita.IDDispositivoFirma > 0)
            {
                firmaPresente = true;
            }
            (ctrDettaglio as IDettaglioAttivitaControl).SetDettaglioFirmaVisibility(firmaPresente);

            ctrDettaglio.Dock = DockStyle.Fill;
            // This overwrites the generic title set in InitializeComponent.
            this.Text = $"{ModelHelper.GetDescrizioneTipoOggetto(attivita.IDTipoOggetto)} - Dettaglio attività";
            Icon = FiltriUIHelper.GetIconaDaTipoOggetto(attivita.IDTipoOggetto);
            this.Controls.Add(ctrDettaglio);
        }

        /// <summary>
        /// Raised by the hosted detail control, so that its own close button closes this dialog.
        /// </summary>
        private void DettaglioAttivitaForm_CloseClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DettaglioAttivitaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 619);
            this.Name = "DettaglioAttivitaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dettaglio attività";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
