/*
 * Publishes the provisioning system to COM clients through a class whose methods all delegate to
 * ProvisioningSystem with the OBRAZO manager and info types. The wizard entry points pass the
 * owner window handle straight through. The methods that need the database rebuild a SQL Server
 * connection on every call. They read the product's stored connection string from the current
 * user's registry, keep only its server and database, and add the caller's credentials and trust
 * flag. The result is wrapped in a SqlConnection that is disposed when the call returns.
 * VerifyContract also calls GDPRModuleEnabled, so it reads the registry and builds a connection
 * twice.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using Lorbemex.LorvaRex.Provisioning;
using Lorbemex.Provisioning;
using Microsoft.Win32;

namespace Lorbemex.LorvaRex.ComProvisioning
{
    
   
    [System.Runtime.InteropServices.GuidAttribute("EA07C305-7DE2-4393-A10E-DE72C95D9D5E")] 
    public class ComProvisioningWrapper:IProvisioningWrapper
    {
        /// <summary>
        /// Each flag uses its own bit, so flags combine and test with bitwise operators; for
        /// example, GDPR plus disabled log is 0x1 | 0x8 = 0x9.
        /// </summary>
        public const int MODULO_GDPR_ACTIVE= 0x1;
        public const int MODULO_LANDING_PAGE_ACTIVE = 0x2;
        public const int MODULO_DISABLE_TSID_ACTIVE = 0x4;
        public const int MODULO_DISABLE_LOG_ACTIVE = 0x8;
        /// <summary>
        /// Every entry point hands ProvisioningSystem the same OBRAZO manager and info types, so
        /// keep them in step across methods.
        /// </summary>
        public int ExecuteOnStartup()
        {
            return ProvisioningSystem.ExecuteOnStartup(typeof (OBRAZOProvisioningManager), typeof (OBRAZOProvisioningInfo));
        }

        /// <summary>
        /// Same startup run as ExecuteOnStartup, with the given window handle passed as the owner.
        /// </summary>
        public int ExecuteOnStartupWithParent( IntPtr owner)
        {
            return ProvisioningSystem.ExecuteOnStartup(owner, typeof(OBRAZOProvisioningManager), typeof (OBRAZOProvisioningInfo));
        }

        public int ExecuteFromScratch( IntPtr owner)
        {
            return ProvisioningSystem.ExecuteFromScratch(owner, typeof(OBRAZOProvisioningManager), typeof (OBRAZOProvisioningInfo));
        }

        /// <summary>
        /// The connection string and database name reach the chosen area and action as an untyped
        /// array in that order, so the receiving action must read them by position.
        /// </summary>
        public int ExecuteSingleActionWithWizardDialog(IntPtr owner, string areaName, string actionName, string connectionString, string databaseName)
        {
            return ProvisioningSystem.ExecuteSingleActionWithWizardDialog(owner, typeof(OBRAZOProvisioningManager), typeof(OBRAZOProvisioningInfo), areaName, actionName, new object[]{connectionString, databaseName});
        }

        

        /// <summary>
        /// userName, password and isTrustedConnection are passed on by reference, so whatever
        /// ProvisioningSystem writes into them flows back to the COM caller.
        /// </summary>
        public int ExecuteFromSpecificExternalDataRequired(IntPtr owner, ref string userName, ref string password, ref bool isTrustedConnection)
        {
            // SqlConnectionStringBuilder rejects null for UserID and Password, and COM clients can
            // pass null strings, so both are replaced by empty strings first.
            if (password == null)
                password = "";
            if (userName == null)
                userName = "";
            var subKeyPath = string.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings", Properties.Resources.ProductName);
            var subKey = Registry.CurrentUser.OpenSubKey(subKeyPath,false);
            var connString = "";
            // Created before the registry check, so when no connection string is stored the
            // SqlConnection below is still built, with an empty connection string.
            var connBuilder = new SqlConnectionStringBuilder();
            if (subKey != null)
                connString = (string) subKey.GetValue("ConnectionString", "");

            if (connString != "")
            {
                // Only Data Source and Initial Catalog come from the stored string; any
                // credentials or other options in it are replaced by the caller's values.
                var conn = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connString };
                connBuilder.DataSource = (string) conn["Data Source"];
                connBuilder.InitialCatalog = (string) conn["Initial Catalog"];
                // When this is true, Windows authentication is used and the user name and password
                // do not log in; when false, they form the SQL login.
                connBuilder.IntegratedSecurity = isTrustedConnection;
                connBuilder.UserID = userName;
                connBuilder.Password = password;
            }

           

            // The using block disposes the connection as soon as ProvisioningSystem returns, so
            // the callee must not keep it.
            using (var connection = new SqlConnection(connBuilder.ConnectionString))
            {
                // The ref arguments go in the order trust flag, user name, password, unlike this
                // method's own parameter order.
                return ProvisioningSystem.ExecuteFromSpecificExternalDataRequired(owner, connection,
                    typeof (OBRAZOProvisioningManager), typeof (OBRAZOProvisioningInfo), ref isTrustedConnection, ref userName,
                    ref password);
            }
        }

        /// <summary>
        /// The connection is built as in ExecuteFromSpecificExternalDataRequired; the credentials
        /// go on by reference in the order user name, password, trust flag.
        /// </summary>
        public bool GDPRModuleEnabled(ref string userName, ref string password, ref bool isTrustedConnection)
        {
            if (password == null)
                password = "";
            if (userName == null)
                userName = "";
            var subKeyPath = string.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings", Properties.Resources.ProductName);
            var subKey = Registry.CurrentUser.OpenSubKey(subKeyPath, false);
            var connString = "";
            var connBuilder = new SqlConnectionStringBuilder();
            if (subKey != null)
                connString = (string)subKey.GetValue("ConnectionString", "");

            if (connString != "")
            {
                var conn = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connString };
                connBuilder.DataSource = (string) conn["Data Source"];
                connBuilder.InitialCatalog = (string)conn["Initial Catalog"];
                connBuilder.IntegratedSecurity = isTrustedConnection;
                connBuilder.UserID = userName;
                connBuilder.Password = password;
            }



            using (var connection = new SqlConnection(connBuilder.ConnectionString))
            {
                return ProvisioningSystem.GDPRModuleEnabled(connection,
                    typeof(OBRAZOProvisioningManager), typeof(OBRAZOProvisioningInfo), ref userName,
                    ref password, ref isTrustedConnection);
            }
        }

        /// <summary>
        /// The database credentials only shape the connection. The check itself receives tsID and
        /// tsPassword by reference, and message is set by the ProvisioningSystem call.
        /// </summary>
        public bool TSIDAuthentication(ref string userName, ref string password,
            ref bool isTrustedConnection, ref string tsID, ref string tsPassword, out string message)
        {
            if (password == null)
                password = "";
            if (userName == null)
                userName = "";
            var subKeyPath = string.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings", Properties.Resources.ProductName);
            var subKey = Registry.CurrentUser.OpenSubKey(subKeyPath, false);
            var connString = "";
            var connBuilder = new SqlConnectionStringBuilder();
            if (subKey != null)
                connString = (string)subKey.GetValue("ConnectionString", "");

            if (connString != "")
            {
                var conn = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connString };
                connBuilder.DataSource = (string) conn["Data Source"];
                connBuilder.InitialCatalog = (string)conn["Initial Catalog"];
                connBuilder.IntegratedSecurity = isTrustedConnection;
                connBuilder.UserID = userName;
                connBuilder.Password = password;
            }



            using (var connection = new SqlConnection(connBuilder.ConnectionString))
            {
                return ProvisioningSystem.TSIDAuthentication(connection,
                    typeof(OBRAZOProvisioningManager), typeof(OBRAZOProvisioningInfo), ref tsID,
                    ref tsPassword, out message);
            }
        }

        public bool VerifyContract(ref string userName, ref string password, ref bool isTrustedConnection,
            ref string tsID, ref string tsPassword, out string message)
        {
            if (password == null)
                password = "";
            if (userName == null)
                userName = "";
            var subKeyPath = string.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings", Properties.Resources.ProductName);
            var subKey = Registry.CurrentUser.OpenSubKey(subKeyPath, false);
            var connString = "";
            var connBuilder = new SqlConnectionStringBuilder();
            if (subKey != null)
                connString = (string)subKey.GetValue("ConnectionString", "");

            if (connString != "")
            {
                var conn = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connString };
                connBuilder.DataSource = (string) conn["Data Source"];
                connBuilder.InitialCatalog = (string)conn["Initial Catalog"];
                connBuilder.IntegratedSecurity = isTrustedConnection;
                connBuilder.UserID = userName;
                connBuilder.Password = password;
            }



            using (var connection = new SqlConnection(connBuilder.ConnectionString))
            {
                // GDPRModuleEnabled runs as the last argument, before
                // ProvisioningSystem.VerifyContract starts, and opens its own connection from a
                // fresh registry read. Credential changes it writes back cannot affect this
                // connection, which was built earlier.
                return ProvisioningSystem.VerifyContract(connection,
                    typeof(OBRAZOProvisioningManager), typeof(OBRAZOProvisioningInfo), ref tsID,
                    ref tsPassword, GDPRModuleEnabled(ref userName, ref password, ref isTrustedConnection), out message);
            }
        }
    }

    /// <summary>
    /// The GUID fixes the COM interface identity that registered clients bind to; changing it or
    /// the member order breaks those clients.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A478B06B-F8BA-42D1-B987-0E8248355E73")]
    public interface IProvisioningWrapper
    {
        int ExecuteOnStartup();
        int ExecuteOnStartupWithParent(IntPtr owner);
        int ExecuteFromScratch( IntPtr owner);
        int ExecuteSingleActionWithWizardDialog(IntPtr owner, string areaName, string actionName, string connectionString, string databaseName);

        int ExecuteFromSpecificExternalDataRequired(IntPtr owner, ref string userName, ref string password,
            ref bool isTrustedConnection);

        bool GDPRModuleEnabled(ref string userName, ref string password, ref bool isTrustedConnection);
        bool TSIDAuthentication(ref string userName, ref string password, ref bool isTrustedConnection, ref string tsID, ref string tsPassword, out string message);

        bool VerifyContract(ref string userName, ref string password, ref bool isTrustedConnection, ref string tsID,
            ref string tsPwd, out string message);
    }
}
