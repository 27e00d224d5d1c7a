#region Using

using System;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorbemex.BackupScheduler;
using Lorbemex.OBRAZO.UI;
using Lorbemex.UI.Kickstart;
using Lorbemex.OBRAZO.VisualBasic;
using TalviTra.Scheduler;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Data.SqlClient;

#endregion

namespace TalviTra
{
    public partial class MainForm : KickstartMainForm, ISchedulerWindow
    {
        #region Components

        /// <summary>
        /// Only managed components are released here, and only on an explicit Dispose call; the
        /// base class then does its own cleanup in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Writes a login entry to the GDPR log for the current user, or nothing at all when the
        /// module check fails.
        /// </summary>
        private void GDPRLogin()
        {
            // The connection is built even when the module is off, but it is only opened inside
            // the check; the using block closes it in either case.
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                if (GDPRModuleEnabled())
                {
                    // The connection must be open before GetMachineID runs, because that method
                    // runs a command on it.
                    connection.Open();
                    DmtGDPR.Log gdprlog = new DmtGDPR.Log(); ;
                    gdprlog.Application = "DMT Professional";
                    // This is an empty string when the user has no earlier matching row.
                    gdprlog.Client = GetMachineID(connection);
                    // The log takes an OLE DB string: the provider keyword is prefixed and the
                    // SqlClient value "Integrated Security=True" becomes "SSPI". Persist Security
                    // Info is added only for SQL logins, where the string carries a password.
                    if (DMTApplicationGlobals.Instance.IsTrustedMode)
                        gdprlog.ConnectionString = @"Provider=SQLOLEDB.1;" + DMTApplicationGlobals.Instance.ConnectionString.Replace("Integrated Security=True", "Integrated Security=SSPI");
                    else
                        gdprlog.ConnectionString = @"Provider=SQLOLEDB.1;Persist Security Info=True;" + DMTApplicationGlobals.Instance.ConnectionString.Replace("Integrated Security=True", "Integrated Security=SSPI"); ;
                    gdprlog.FunctionName = "Menu";
                    gdprlog.IDUser = DMTApplicationGlobals.Instance.Utente.OID;
                    gdprlog.TeamSystemID = DMTApplicationGlobals.Instance.Utente.TeamSystemID;
                    gdprlog.SaveAction(DmtGDPR.LogAction.actionLogin);
                }
            }
        }

        /// <summary>
        /// This mirrors GDPRLogin step for step and differs only in the action it saves.
        /// </summary>
        private void GDPRLogout()
        {
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                if (GDPRModuleEnabled())
                {
                    connection.Open();
                    DmtGDPR.Log gdprlog = new DmtGDPR.Log(); ;
                    gdprlog.Application = "DMT Professional";
                    gdprlog.Client = GetMachineID(connection);
                    if (DMTApplicationGlobals.Instance.IsTrustedMode)
                        gdprlog.ConnectionString = @"Provider=SQLOLEDB.1;" + DMTApplicationGlobals.Instance.ConnectionString.Replace("Integrated Security=True", "Integrated Security=SSPI");
                    else
                        gdprlog.ConnectionString = @"Provider=SQLOLEDB.1;Persist Security Info=True;" + DMTApplicationGlobals.Instance.ConnectionString.Replace("Integrated Security=True", "Integrated Security=SSPI"); ;
                    gdprlog.FunctionName = "Menu";
                    gdprlog.IDUser = DMTApplicationGlobals.Instance.Utente.OID;
                    gdprlog.TeamSystemID = DMTApplicationGlobals.Instance.Utente.TeamSystemID;
                    gdprlog.SaveAction(DmtGDPR.LogAction.actionLogout);
                }
            }
        }

        /// <summary>
        /// Returns the MachineID stored for the current user, or an empty string when no row
        /// matches.
        /// </summary>
        private string GetMachineID(SqlConnection connection)
        {
            string machine = "";
            string sqlquery = "SELECT MachineID FROM Semaforo WHERE";
            sqlquery = string.Format("{0} IDUtente = @IDUtente", sqlquery);
            // The finished query reads "SELECT MachineID FROM Semaforo WHERE IDUtente = @IDUtente
            // AND IDTipoOggetto = 120". The user id is passed as a parameter, while the type
            // number is written into the text.
            sqlquery = string.Format("{0} AND IDTipoOggetto = {1}", sqlquery, 120);

            //recupera MachineID dello stesso utente connesso in precedenza
            using (SqlCommand command = new SqlCommand(sqlquery, connection))
            {
                command.Parameters.AddWithValue("@IDUtente", DMTApplicationGlobals.Instance.Utente.OID);
                // ExecuteScalar returns only the first column of the first row; with no ORDER BY,
                // it is not fixed which row wins when there are several. A database NULL comes
                // back as DBNull, whose ToString gives an empty string.
                object obj = command.ExecuteScalar();
                if (obj != null)
                {
                    machine = obj.ToString();
                }
            }
            return machine;
        }
    }
}
