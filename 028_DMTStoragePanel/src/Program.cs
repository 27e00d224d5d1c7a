/*
 * Starts the desktop application by applying DevExpress skins and Windows Forms rendering
 * settings, then runs two checks before opening the main form: a positive user id from the
 * registry info, and the database reporting module "TSCCT___" as enabled. A failed check shows a
 * message box and returns, so Main ends without a window.
 */
using System;
using System.Windows.Forms;
using DMTStoragePanel.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.UserSkins;
using DevExpress.Skins;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using DMTStoragePanel.Model;


namespace DMTStoragePanel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Skins are registered and chosen before any form exists, so MainForm is created with
            // the Office 2013 style.
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Office 2013");
            Application.EnableVisualStyles();
            // Windows Forms requires this before the first window is created, so it must stay
            // ahead of any message box or form.
            Application.SetCompatibleTextRenderingDefault(false);
            ThisApplicationRun();
        }

        private static void ThisApplicationRun()
        {
            // An id of zero or less takes the early exit below; the id is not otherwise used here.
            int lngIdUser = DMTApplicationGlobals.Instance.RegistryInfo.IDUser;
            ApplicationGlobals thisAppSettingsGlobals = 
                new ApplicationGlobals("DMTSTORAGEPANEL", "TSCCT___");
            //Se avviato "invalidamente" ------------------------------------------------
            if (lngIdUser <= 0)
            {
                XtraMessageBox.Show(string.Format(Resources.EseguitoFuoriDaLorbemex, DMTApplicationGlobals.Instance.ProductNameVersion ), 
                   Resources.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            string strConnettionString = thisAppSettingsGlobals.GetConnectionString();
            // The context serves only the module check and is disposed before the main form runs.
            using (StorageDbContext dbTest = new StorageDbContext(strConnettionString))
            {
                if (!dbTest.GetModuloAbilitato("TSCCT___"))
                {
                    XtraMessageBox.Show(
                        Resources.MsgModuloNAbilitato,
                        Resources.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    // When the module is disabled, the registry key named by NomeGestore is
                    // deleted before exiting.
                    DMTApplicationGlobals.Instance.RegistryInfo.DeleteKey(DMTApplicationGlobals.Instance.NomeGestore);
                    return;
                }
            }

            // Blocks until the main form closes.
            Application.Run(new MainForm());
        }
    }
}
