/*
 * Shows a panel of accounting task links, each with an icon and a caption. Clicking a link raises
 * TaskClicked with the persisted Task whose key is stored in that link's Tag. The constructor
 * builds the controls first and then fills in the resources. Every link's Click goes to
 * TaskExecute, which gets a session from the application globals and turns the Tag string into a
 * Guid key for the lookup.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using Lorbemex.OBRAZO;

#pragma warning disable 1591

namespace TalviTra.Controls
{
    public partial class ContabilitàNewTaskcs : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised only when a link is clicked and at least one handler is attached; the event args
        /// carry the looked-up Task.
        /// </summary>
        public event TaskClickedEventHandler TaskClicked;

        public ContabilitàNewTaskcs()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the link fields are created there and
            // are still null before it.
            GetResources();
        }

        #region Metodi del designer

        /// <summary>
        /// Overwrites the captions set in the designer; for example, CmdLiquIVA's designer text
        /// "Liquidazione IVA periodica" ends up as "Liquidazione IVA". Each Tag holds the Guid text
        /// that TaskExecute uses as the Task key.
        /// </summary>
        private void GetResources()
        {
            // Reused for every link, and each icon is converted with ToBitmap before it is
            // assigned to Image.
            System.Drawing.Icon ico;

            ico = TalviTra.Properties.Resources.IDI_BILANCIO;
            CmdBilanci.Image = ico.ToBitmap();
            CmdBilanci.Text = "Bilanci";
            CmdBilanci.Tag = "088d7fbf-a84d-45a9-b7e1-922a9a7e7457";

            ico = TalviTra.Properties.Resources.IDI_CORRISPETTIVI;
            CmdCorrispettivi.Image = ico.ToBitmap();
            CmdCorrispettivi.Text = "Corrispettivi";
            CmdCorrispettivi.Tag = "83cf833d-466c-46c1-b3a3-46f470c9484f";

            ico = TalviTra.Properties.Resources.IDI_GIORNALE_CONTABILITA;
            CmdGiornale.Image = ico.ToBitmap();
            CmdGiornale.Text = "Giornale di contabilità";
            CmdGiornale.Tag = "929c68a2-d401-45a3-9af8-59a2eaf1aa32";

            ico = TalviTra.Properties.Resources.IDI_LIQUIDAZIONE_IVA_PERIODICA;
            CmdLiquIVA.Image = ico.ToBitmap();
            CmdLiquIVA.Text = "Liquidazione IVA";
            CmdLiquIVA.Tag = "0b89d2dd-0a1a-438b-af25-5517d13a60ce";

            ico = TalviTra.Properties.Resources.IDI_CONTABILIZZA_FATTURE_ACQUISTO;
            CmdNewFatturaAcqu.Image = ico.ToBitmap();
            CmdNewFatturaAcqu.Text = "Contabilizza Fattura di acquisto";
            CmdNewFatturaAcqu.Tag = "02e8ffc3-0827-48cd-a801-d0164d4a8a3c";

            ico = TalviTra.Properties.Resources.IDI_CONTABILIZZA_CORRISPETTIVI;
            CmdNewFattVendCor.Image = ico.ToBitmap();
            CmdNewFattVendCor.Text = "Contabilizza Fattura in corrispettivi";
            CmdNewFattVendCor.Tag = "6c696d1e-fcab-46ff-8d8d-29488af0f83c";

            ico = TalviTra.Properties.Resources.IDI_CONTABILIZZA_CORRISPETTIVI_VENTILARE;
            CmdNewFattVendCorVent.Image = ico.ToBitmap();
            CmdNewFattVendCorVent.Text = "Contabilizza Fattura in corrispettivi da ventilare";
            CmdNewFattVendCorVent.Tag = "80ba7e3b-bb91-4b0b-92d6-95d6f4889a12";

            ico = TalviTra.Properties.Resources.IDI_CONTABILIZZA_FATTURE_VENDITE;
            CmdNewFattVendita.Image = ico.ToBitmap();
            CmdNewFattVendita.Text = "Contabilizza Fattura di vendita";
            CmdNewFattVendita.Tag = "b903d63e-f072-4c4f-871f-8ee47eb4109b";

            ico = TalviTra.Properties.Resources.IDI_REGISTRI_IVA;
            CmdRegistriIVA.Image = ico.ToBitmap();
            CmdRegistriIVA.Text = "Registri IVA";
            CmdRegistriIVA.Tag = "531bf488-d7e1-47d0-9ec5-78c9cbc98be9";

            ico = TalviTra.Properties.Resources.IDI_REGISTRAZIONE_PRIMANOTA;
            CmdRegPrimaNota.Image = ico.ToBitmap();
            CmdRegPrimaNota.Text = "Registrazioni di prima nota";
            CmdRegPrimaNota.Tag = "1ae34f7e-8b59-4a7a-900a-1b8449007601";

        }
        #endregion
        /// <summary>
        /// Gestisce l'evento Click dei LinkLabel sul task
        /// </summary>
        private void TaskExecute(object sender, EventArgs e)
        {
            // With no subscribers, the handler returns without asking for a session or parsing the
            // Tag.
            if (TaskClicked != null)
            {
                Session session = DMTApplicationGlobals.Instance.GetSession();
                // Tag must be a string in Guid format, or the cast or the Guid constructor throws.
                // Sender is cast to LinkLabel, so only link controls should be wired to this
                // handler.
                TaskClicked(this, new TaskClickedEventArgs((Lorbemex.OBRAZO.Navigator.Task)session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), new Guid((string)((LinkLabel)sender).Tag))));
            }
        }
    }
}

#pragma warning restore 1591
