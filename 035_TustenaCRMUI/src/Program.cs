using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using TustenaCRMUI.Properties;
using TustenaCRMUI.Provisioning;
using TustenaCRMUI.UITools;

namespace TustenaCRMUI
{
    static class Program
    {
        /// <summary>
        /// Cartella per utente del file del provisioning (Provisioning.xml).
        /// </summary>
        public static readonly string applicationDataDirectory = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.CompanyName, Application.ProductName);

        /// <summary>
        /// Cartella comune a tutti gli utenti della macchina (ProvisioningInfo.xml).
        /// </summary>
        public static readonly string commonApplicationDataDirectory = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName);

        /// <summary>
        /// Avviato dal menu, che scrive prima la chiave di registro del gestore: un secondo avvio
        /// esce subito (il menu riporta in primo piano la finestra indicata da hExe).
        /// </summary>
        [STAThread]
        static void Main()
        {
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Office 2013");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool primaIstanza;
            using (new Mutex(true, "TustenaCRMUI-4B1E6A52-0C7D-4F3B-9A61-2D8E5C7F1A90", out primaIstanza))
            {
                if (primaIstanza)
                    ThisApplicationRun();
            }
        }

        private static void ThisApplicationRun()
        {
            // Senza la chiave del gestore (programma non avviato dal menu) non c'è né utente né
            // connessione.
            if (TCApplicationGlobals.Instance.ApplicationGlobals.RegistryInfo.IDUser <= 0)
            {
                XtraMessageBox.Show(string.Format(Resources.MsgEseguitoFuoriDalMenu, TCApplicationGlobals.Instance.ApplicationGlobals.GestionaleConVersione),
                    Resources.TitleDefault, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!TCApplicationGlobals.Instance.ApplicationGlobals.ModuleEnabled)
            {
                XtraMessageBox.Show(Resources.MsgModuloNonAbilitato, Resources.TitleDefault, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                TCApplicationGlobals.Instance.ClearRegistry();
                return;
            }

            // Al primo avvio (nessuna azienda configurata) la procedura guidata salva la
            // configurazione e pianifica la sincronizzazione; se viene annullata il programma esce.
            ThisProvisioning provisioning = new ThisProvisioning();
            provisioning.Init();
            if (provisioning.Status != Status.Completed)
            {
                using (ProvisioningWrd provisioningWrd = new ProvisioningWrd(provisioning))
                    Application.Run(provisioningWrd);
                provisioning.Save();
                if (!TCApplicationGlobals.Instance.ConfigurazioneAttiva)
                {
                    TCApplicationGlobals.Instance.ClearRegistry();
                    return;
                }
            }

            Application.Run(new MainForm());
        }
    }
}
