/*
 * Reports, through COM, the backup state of the database the product is set up to use. It reads
 * the product's connection string from the current user's VB settings key and keeps only the
 * server and database names. It then adds the caller's credentials and trust flag and lets
 * JobBackupManagement compute the state.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Lorbemex.BackupScheduler;
using Microsoft.Win32;

namespace Lorbemex.LorvaRex.ComProvisioning
{
    [System.Runtime.InteropServices.GuidAttribute("50070717-0D13-440E-BE80-22A33D24810F")]
    public interface IBackupSchedulerWrapper
    {
        int GetBackupState(ref string userName, ref string password, ref bool isTrustedConnection);
    }

    [System.Runtime.InteropServices.GuidAttribute("47294560-DE51-498F-89D5-FE6399F1AC3C")] 
    public class ComBackupSchedulerWrapper : IBackupSchedulerWrapper
    {
        public int GetBackupState(ref string userName, ref string password, ref bool isTrustedConnection)
        {
            // COM callers can pass null strings; both become empty strings, and because they are
            // ref parameters the caller gets the empty strings back.
            if (password == null)
                password = "";
            if (userName == null)
                userName = "";
            var subKeyPath = string.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings", Properties.Resources.ProductName);
            var subKey = Registry.CurrentUser.OpenSubKey(subKeyPath, false);
            var connString = "";
            if (subKey != null)
                connString = (string)subKey.GetValue("ConnectionString", "");

            if (connString != "")
            {
                var conn = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connString };

                var jobBackupManagement = new JobBackupManagement();
                // The builder's indexer throws when a keyword is absent, so the stored string must
                // contain both Data Source and Initial Catalog.
                jobBackupManagement.ServerName = (string)conn["Data Source"];
                jobBackupManagement.DatabaseName = (string)conn["Initial Catalog"];
                jobBackupManagement.IntegratedSecurity = isTrustedConnection;
                jobBackupManagement.UserName = userName;
                jobBackupManagement.Password = password;
                return (int)jobBackupManagement.GetBackupState();
            }
            // Reached when the registry key is missing or its ConnectionString value is empty; no
            // backup check runs.
            return 2;
        }
    }
}
