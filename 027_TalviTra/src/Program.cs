/*
 * Starts the WinForms desktop application. It first makes sure only one instance runs and sets up
 * logging. It then resolves a database connection through DMTApplicationGlobals and runs
 * ProvisioningSystem, turning its integer result codes into TSID, GDPR or error dialogs. Along the
 * way it may rewrite args into a /user: and /pwd: pair, which FormFactory.Initialize consumes
 * before KickstartCoordinator.Run takes over. When the logon dialog is confirmed,
 * KickstartCoordinator_LogonDialogOk repeats the credential, provisioning and license checks and
 * reports the outcome through BadCredentials and ApplicationExit on the event args. A missing
 * database or an SQL failure falls back to the legacy menu through StartOldMenu, and the license
 * tool and the GDPR log run as separate processes started from the registry PATH folder.
 */
#pragma warning disable 1591
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Lorbemex.UI.Kickstart;
using Lorbemex.Provisioning;
using Lorbemex.LorvaRex.Provisioning;
using Spring.Context.Support;
using log4net;
using System.Reflection;
using Lorbemex.OBRAZO.Legacy;
using DevExpress.UserSkins;
using TalviTra.Properties;
using VisualBasic = Lorbemex.OBRAZO.VisualBasic;

namespace TalviTra
{
    static class Program
    {
        /// <summary>
        /// The logger is named after Program, found by reflection. Every error log call below is
        /// guarded by IsErrorEnabled.
        /// </summary>
        static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static string teamSystemID = string.Empty;
        private static string teamSystemPwd = string.Empty;
        /// <summary>
        /// Main assigns this before anything else. StartOldMenu and RestartMenu dispose it just
        /// before starting another process, so both assume Main has already run past the instance
        /// check.
        /// </summary>
        public static ApplicationInstance applicationInstanceController;

        /// <summary>
        /// These are compared with the ints returned by ExecuteOnStartup and
        /// ExecuteFromSpecificExternalDataRequired. A value matching none of them takes the default
        /// path of each chain below.
        /// </summary>
        private const int ProvisioningException = 1000;
        private const int TeamSystemIdRequired = 1001;
        private const int GdprPrivacyVersionRequired = 1002;
        private const int GdprNotificationsWaiting = 1003;
        private const int TeamSystemIdNotVerified = 1004;
        private const int GdprModuleRefused = 2100;
        private const int NewCredentialsRequired = 3002;

        /// <summary>
        /// WinForms dialogs and the clipboard require the main thread to be single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Skins are registered before any DevExpress-based form is created, including the
            // WarningDialog below.
            DevExpress.UserSkins.BonusSkins.Register();
            // Managed single instance application
            applicationInstanceController = new ApplicationInstance();
            // If another process already holds this GUID, Main returns at once and does no
            // logging, provisioning or UI work.
            if (applicationInstanceController.IsPrevInstance(new Guid("CC1DEA27-3865-499A-A9B5-E2AFFC1648EE")))
                return;

            // DMTRegistry is a LEGACY class.
            DMTRegistry legacyRegistry = new DMTRegistry(Application.ProductName);

            // Controllo se è in corso il cambio database. Se è in corso un cambio database
            // viene mostrata una maschera di warning che avvisa di accedere su un altro PC
            if (legacyRegistry.DBTYPE)
            {
                // While DBTYPE is set, this process only shows the warning, launches the legacy
                // menu and quits. Logging setup and provisioning are never reached.
                WarningDialog fw = new WarningDialog(legacyRegistry.DBTYPE);
                fw.ShowDialog();
                // StartOldMenu disposes applicationInstanceController before starting the other
                // process. Since no message loop is running yet, the return that follows is what
                // actually ends Main.
                Program.StartOldMenu();
                Application.Exit();
                return;
            }

            // log4net reads its settings from the application configuration before any log call
            // can be made.
            log4net.Config.XmlConfigurator.Configure();

            // The path resolves to
            // LocalApplicationData\CompanyName\ProductName\application.log.txt, so each Windows
            // user gets a separate file.
            string logPath = System.IO.Path.Combine(string.Format(@"{0}\{1}\{2}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName, Application.ProductName), "application.log.txt");
            
            // The trace file from the previous run is removed, so the file only holds output from
            // this session.
            if (System.IO.File.Exists(logPath))
                System.IO.File.Delete(logPath);
            
            // All System.Diagnostics.Trace output from this process goes to that file, separately
            // from log4net.
            TextWriterTraceListener myWriter = new TextWriterTraceListener(logPath);
            Trace.Listeners.Add(myWriter);

            // These two calls must come before the first window is created. The DBTYPE branch
            // above shows its dialog but returns before reaching this point.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Holds the most recent provisioning result code. Each later branch tests it against
            // the constants above.
            int ret = 0;

            try
            {
                string username = string.Empty;
                string password = string.Empty;
                // Stays true unless the configured-connection branch below replaces it with
                // IsTrustedMode. Provisioning calls may also change it through ref.
                bool CurrentUW = true;

                // In ASPVersion mode provisioning is not run and ret becomes 2000. That value
                // equals none of the named codes, so the test below then depends only on the
                // connection string.
                if (DMTApplicationGlobals.Instance.ASPVersion)
                    ret = 2000;
                else
                    ret = ProvisioningSystem.ExecuteOnStartup(typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), true);

                // The first-run path is taken when no connection string can be initialized, or
                // when provisioning returned NewCredentialsRequired (3002). Otherwise the else
                // branch works from the existing configuration.
                if (!DMTApplicationGlobals.Instance.InitializeConnectionString() || ret == NewCredentialsRequired)
                {
                    // This is a second ExecuteOnStartup call, this time without the third true
                    // argument. ASPVersion again forces 2000, which reaches the final else below.
                    if (DMTApplicationGlobals.Instance.ASPVersion)
                        ret = 2000;
                    else
                        ret = ProvisioningSystem.ExecuteOnStartup(typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo));

                    // Only ProvisioningException (1000) and GdprModuleRefused (2100) stop startup
                    // here. Every other code continues with credential setup.
                    if (ret == ProvisioningException)
                    {
                        MessageBox.Show("Non è stato possibile completare le procedure per il primo avvio dell'applicazione.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (ret == GdprModuleRefused)
                    {
                        // A refused GDPR module ends Main without any message.
                        return;
                    }
                    else
                    {
                        // The connection string is initialized again now that provisioning has
                        // finished. The return value is ignored here.
                        DMTApplicationGlobals.Instance.InitializeConnectionString();

                        if (!DMTApplicationGlobals.Instance.IsTrustedMode)
                        {
                            DMTRegistry Registry = new DMTRegistry(Application.ProductName);

                            if (Registry != null)
                            {
                                // FIRSTPASSWORD is stored with every character XORed with 150, the
                                // same transform as CryptString. Because XOR is its own inverse,
                                // applying it again recovers the value; for example, code 198
                                // becomes 80 ('P'). With an empty or null password, old_password
                                // stays null, and args[1] becomes just "/pwd:".
                                username = Registry.FIRSTUSER;
                                password = Registry.FIRSTPASSWORD;
                                string old_password = null;
                                if (password != null && password.Length > 0)
                                    for (int i = 0; i < password.Length; i++)
                                        old_password += Convert.ToChar(Convert.ToInt32((password.Substring(i, 1).ToCharArray(0, 1))[0]) ^ 150).ToString();
                                password = old_password;

                                // Any original command line arguments are replaced by exactly two
                                // positional entries, in the form FormFactory.Initialize receives
                                // later.
                                args = new string[2];
                                args[0] = "/user:" + username;
                                args[1] = "/pwd:" + password;
                            }
                        }
                    }
                }
                else
                {
                    // This path uses the existing configuration. connection is never opened here;
                    // SqlDataAdapter.Fill and the dialogs receive it as is.
                    SqlConnectionStringBuilder sqlSBuilder = new SqlConnectionStringBuilder(DMTApplicationGlobals.Instance.ConnectionString);
                    SqlConnection connection = new SqlConnection(sqlSBuilder.ConnectionString);

                    CurrentUW = DMTApplicationGlobals.Instance.IsTrustedMode;
                    bool UserAndPasswordFounded = false;

                    // Credentials are read by position: args[0] is taken as /user: and args[1] as
                    // /pwd:. With fewer than two arguments, the index throws and the empty catch
                    // treats that as no credentials. For example, "/user:abc" yields "abc".
                    try
                    {
                        if (args[1] != null)
                        {
                            UserAndPasswordFounded = true;
                            username = args[0].ToString().Replace("/user:", "");
                            password = args[1].ToString().Replace("/pwd:", "");
                        }
                    }
                    catch
                    { }

                    // With neither trusted mode nor command-line credentials, provisioning is
                    // skipped, and logon is left to the coordinator's dialog.
                    if (UserAndPasswordFounded || CurrentUW)
                    {
                        // Trusted mode uses integrated security. Otherwise the connection string
                        // is built from the parsed username and password.
                        if (CurrentUW)
                            DMTApplicationGlobals.Instance.InitializeConnectionString();
                        else
                            DMTApplicationGlobals.Instance.InitializeConnectionString(username, password);

                        // CurrentUW, username and password are passed by ref, so provisioning can
                        // change them. The changed values drive the dialogs and the final args
                        // rewrite below.
                        ret = ProvisioningSystem.ExecuteFromSpecificExternalDataRequired(new IntPtr(0), new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString), typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref CurrentUW, ref username, ref password);

                        // The user's stored TeamSystemID is looked up only to prefill the TSID
                        // form. When no row matches, the form opens with an empty value.
                        if (ret == TeamSystemIdNotVerified)
                        {
                            string foundedTeamSystemId = string.Empty;
                            
                            // Rows are matched on both the login name and the AutentificaNT flag.
                            // In trusted mode the login is the Windows user name.
                            using (SqlCommand sqlcomm = new SqlCommand("SELECT TeamSystemID FROM Utente WHERE Utente = @utente AND AutentificaNT = @autentificaNT", connection))
                            {
                                sqlcomm.CommandTimeout = ProvisioningRegistrySettings.Instance.CommandTimeout;

                                // The VarChar parameter has size 40, so a longer user name is
                                // truncated to 40 characters when sent.
                                SqlParameter utenteParam = new SqlParameter("@utente", SqlDbType.VarChar, 40);
                                SqlParameter autenticaNTParam = new SqlParameter("@autentificaNT", SqlDbType.Bit);

                                if (CurrentUW)
                                    utenteParam.Value = System.Windows.Forms.SystemInformation.UserName;
                                else
                                    utenteParam.Value = username;

                                autenticaNTParam.Value = CurrentUW;
                                
                                sqlcomm.Parameters.Add(utenteParam);
                                sqlcomm.Parameters.Add(autenticaNTParam);

                                DataTable userTable = new DataTable();
                                SqlDataAdapter adapter = new SqlDataAdapter(sqlcomm);
                                // Fill opens the closed connection itself and closes it again
                                // afterwards, so the connection is left closed for the TSIDForm.
                                adapter.Fill(userTable);

                                if (userTable.Rows.Count > 0 && userTable.Rows[0]["TeamSystemID"].ToString() != null)
                                {
                                    foundedTeamSystemId = userTable.Rows[0]["TeamSystemID"].ToString();
                                }

                                sqlcomm.Parameters.Clear();
                            }

                            // The error is shown before the form, and Required is set so the form
                            // cannot simply be skipped.
                            MessageBox.Show("Non è stato possibile verificare il TeamSystem ID.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            TSIDForm frm = new TSIDForm();
                            frm.Connection = connection;
                            frm.Required = true;
                            if (CurrentUW)
                                frm.Username = System.Windows.Forms.SystemInformation.UserName;
                            else
                                frm.Username = username;
                            frm.IsTrustedConnection = CurrentUW;
                            frm.TextTSID = foundedTeamSystemId;
                            frm.ShowDialog();
                            bool cancel = (!frm.Valid)
                                ? frm.Required
                                : false;
                        }

                        // After the TeamSystemIdNotVerified handling above, ret is still 1004.
                        // That matches none of the codes in this chain, so control reaches the
                        // final else and rewrites args.
                        if (ret == ProvisioningException)
                        {
                            MessageBox.Show("Non è stato possibile completare le procedure per il primo avvio dell'applicazione.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (ret == GdprModuleRefused)
                        {
                            return;
                        }
                        else if (ret == TeamSystemIdRequired)
                        {
                            // For TeamSystemIdRequired the form opens without a prefilled ID and
                            // is disposed after it closes.
                            TSIDForm frm = new TSIDForm();
                            frm.Connection = connection;
                            frm.Required = true;
                            if (CurrentUW)
                                frm.Username = System.Windows.Forms.SystemInformation.UserName;
                            else
                                frm.Username = username;
                            frm.IsTrustedConnection = CurrentUW;
                            frm.ShowDialog();
                            bool cancel = (!frm.Valid && frm.Required);
                            frm.Dispose();
                        }
                        else if (ret == GdprPrivacyVersionRequired)
                        {
                            // For GdprPrivacyVersionRequired the form is shown only when
                            // ProvisioningSystem reports the GDPR module enabled for these
                            // credentials. Otherwise nothing happens, and args are not rewritten.
                            if (ProvisioningSystem.GDPRModuleEnabled(connection, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref username, ref password, ref CurrentUW))
                            {
                                TSIDForm frm = new TSIDForm();
                                frm.Connection = connection;
                                
                                if (CurrentUW)
                                    frm.Username = System.Windows.Forms.SystemInformation.UserName;
                                else
                                    frm.Username = username;

                                frm.IsTrustedConnection = CurrentUW;
                                frm.ShowDialog();
                                bool cancel = (!frm.Valid && frm.Required);
                                frm.Dispose();
                            }
                        }
                        else if (ret == GdprNotificationsWaiting)
                        {
                            // "Integrated Security=True" is replaced with "SSPI" in the builder
                            // handed to GDPRInfoForm. Both spell Windows authentication for
                            // SqlClient.
                            sqlSBuilder =
                                new SqlConnectionStringBuilder
                                    (DMTApplicationGlobals.Instance.ConnectionString.Replace("Integrated Security=True", "Integrated Security=SSPI"));

                            GDPRInfoForm fgdpri = new GDPRInfoForm();

                            fgdpri.IsTrustedConnection = CurrentUW;

                            fgdpri.GDPRModuleEnabled = ProvisioningSystem.GDPRModuleEnabled(connection, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref username, ref password, ref CurrentUW);
                            fgdpri.DatabaseConnectionStringBuilder = sqlSBuilder;
                            fgdpri.ShowDialog();
                        }
                        else
                        {
                            // This is the default case, including 0 and TeamSystemIdNotVerified.
                            // SQL-login mode rewrites args with the credentials as provisioning
                            // left them, while trusted mode keeps args unchanged. Codes 1001 to
                            // 1003 never reach this rewrite.
                            if (!CurrentUW)
                            {
                                args = new string[2];
                                args[0] = "/user:" + username;
                                args[1] = "/pwd:" + password;
                            }
                            DMTApplicationGlobals.Instance.InitializeConnectionString();
                        }
                    }
                }
            }
            catch(System.Data.SqlClient.SqlException sqle)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("Main():Exception captured", sqle);
                }
                // Any SQL error during startup clears DMTFirstLaunch and hands over to the legacy
                // menu. This catch must stay ahead of the general Exception catch, or it would
                // never run.
                DMTRegistry legacyReg = new DMTRegistry(Application.ProductName);
                legacyReg.DMTFirstLaunch = false;
                StartOldMenu();
                return;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("Main():Exception captured", e);
                }
                // Any other startup failure is logged and reported, and Main ends without starting
                // the coordinator.
                MessageBox.Show("Si è verificato un errore inaspettato. Rivolgersi all'amministratore.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The handlers are attached before Initialize and Run, so events raised during either
            // one are already handled.
            KickstartCoordinator.ThreadException += new ThreadExceptionEventHandler(KickstartCoordinator_ThreadException);
            KickstartCoordinator.LogonDialogOk += new LogonDialogOkEventHandler(KickstartCoordinator_LogonDialogOk);
            KickstartCoordinator.LogonDialogCancel += new EventHandler(KickstartCoordinator_LogonDialogCancel);
            KickstartFormFactory FormFactory = new KickstartFormFactory();

            try
            {
                // Initialize receives args as they stand at this point, which may be the two
                // entries rebuilt above.
                FormFactory.Initialize(args);
            }
            catch (DMTApplicationGlobals.TrustedLoginException e)
            {
                MessageBox.Show(
                    string.Format("Attenzione, non si hanno i diritti di accesso al database.\nImpossibile accedere. Rivolgersi all'amministratore.\n{0}", e.Message),
                    "Impossibile connettersi al Database");
                // After a trusted-login failure, the registry flag is cleared but Main does not
                // return. Startup continues to the regional settings check and to Run.
                legacyRegistry.TrustedConnection = false;
            }
            catch (DMTApplicationGlobals.DBNotExistException)
            {
                // A missing database is treated like an SQL failure: DMTFirstLaunch is cleared and
                // the legacy menu is started.
                DMTRegistry legacyReg = new DMTRegistry(Application.ProductName);
                legacyReg.DMTFirstLaunch = false;
                StartOldMenu();
                return;
            }
            catch (Exception e)
            {
                // Unexpected initialization errors are logged, the log viewer is shown, and Main
                // ends.
                UnhandledException(e);
                return;
            }

            // Main ends whenever AdjustRegionalSettings returns true.
            if (VisualBasic.VbLegacy.AdjustRegionalSettings(null))
                return;

            // In trusted mode the license is checked here, before the coordinator runs.
            // KickstartCoordinator_LogonDialogOk repeats the same sequence after a logon.
            if (DMTApplicationGlobals.Instance.IsTrustedMode)
            {
                string lastmsg = "";

                if (!VisualBasic.VbLegacy.CheckLicense(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    lastmsg = VisualBasic.VbLegacy.GetLastMessage();
                    // A non-empty message that does not end with "?" is treated as final and ends
                    // startup. An empty message, or one ending with "?", leads to an offer to run
                    // GestLic.
                    if (lastmsg.Length > 0 && !lastmsg.EndsWith("?"))
                    {
                        MessageBox.Show(lastmsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (lastmsg.Length == 0)
                        lastmsg = Resources.MessageCheckLicense1;

                    // At most two GestLic runs are offered. Answering No, or a second failed run,
                    // ends Main.
                    if (MessageBox.Show(lastmsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!StartGestLic())
                        {
                            lastmsg = VisualBasic.VbLegacy.GetLastMessage();
                            if (lastmsg.Length == 0)
                                lastmsg = Resources.MessageCheckLicense2;

                            if (MessageBox.Show(lastmsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (!StartGestLic())
                                    return;
                            }
                            else
                                return;
                        }
                    }
                    else
                        return;
                }

                // Even after the checks pass, any pending message is read again. If the user
                // answers Yes, GestLic runs, and Main ends if it fails.
                lastmsg = VisualBasic.VbLegacy.GetLastMessage();

                if ((lastmsg.Length > 0) &&
                    (MessageBox.Show(lastmsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        if (!StartGestLic())
                            return;

                // For trusted mode the GDPR log is started here. Logons handled by LogonDialogOk
                // start it at the end of that handler.
                StartGDPRLog();
            }

            DMTRegistry currentRegistry = new DMTRegistry(Application.ProductName);
            if (currentRegistry != null)
            {
                bool temp = currentRegistry.DeleteCredentials;
            }

            // The Spring context is disposed when KickstartCoordinator.Run returns.
            using (ContextRegistry.GetContext())
            {
                KickstartCoordinator.Run(FormFactory);
            }
        }


        /// <summary>
        /// Returns false, after showing a message, when another user already has this tsid. Null
        /// arguments are sent as empty strings. The connection must be closed on entry, because
        /// Open throws on an already open connection.
        /// </summary>
        private static bool VerifyUniqueTSId(SqlConnection connection, string tsid, string username)
        {
            using (SqlCommand command = new SqlCommand("SELECT IDUtente FROM Utente WHERE TeamSystemID = @tsid AND Utente <> @utente", connection))
            {
                command.Parameters.AddWithValue("@tsid", tsid ?? string.Empty);
                command.Parameters.AddWithValue("@utente", username ?? string.Empty);

                connection.Open();
                // ExecuteScalar returns null only when no row matches. A row with a NULL IDUtente
                // gives DBNull, which counts as a match.
                if (command.ExecuteScalar() != null)
                {
                    System.Windows.Forms.MessageBox.Show("Attenzione! Il TeamSystem ID specificato è stato precedentemente associato ad un altro utente. Indicare un nuovo identificativo per proseguire.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    connection.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Clears TalviTraStarting and launches the legacy menu executable from the registry PATH
        /// folder. The stored last password is passed through ComputeNewData, and only in
        /// non-trusted mode. The instance controller is disposed before Start, so Main must have
        /// run first.
        /// </summary>
        public static void StartOldMenu()
        {
            DMTRegistry Registry = new DMTRegistry(Application.ProductName);
            Registry.TalviTraStarting = false;
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = Registry.PATH + "\\Lorbemex.exe";
            if (!DMTApplicationGlobals.Instance.IsTrustedMode)
                myProcess.StartInfo.Arguments = string.Format("/user:{0} /pwd:{1}", Registry.LASTUSER, DMTApplicationGlobals.Instance.ComputeNewData(Registry.LastUserPWD));
            applicationInstanceController.Dispose();
            myProcess.Start();
        }

        /// <summary>
        /// Launches this application's own executable again with the last user's credentials,
        /// whatever the trust mode. The controller is disposed first, since the new process begins
        /// by checking IsPrevInstance with the same GUID.
        /// </summary>
        public static void RestartMenu()
        {
            DMTRegistry Registry = new DMTRegistry(Application.ProductName);
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = Registry.PATH + "\\TalviTra.exe";
            myProcess.StartInfo.Arguments = string.Format("/user:{0} /pwd:{1}", Registry.LASTUSER, DMTApplicationGlobals.Instance.ComputeNewData(Registry.LastUserPWD));
            applicationInstanceController.Dispose();
            myProcess.Start();
        }

        /// <summary>
        /// Logs the exception, then blocks on the log viewer dialog until the user closes it.
        /// </summary>
        private static void UnhandledException(Exception e)
        {
            if (log.IsErrorEnabled)
            {
                log.Error("UnhandledException():Exception captured", e);
            }
            LogViewerForm lv = new LogViewerForm();
            lv.ShowDialog();
        }

        /// <summary>
        /// Unhandled UI-thread exceptions go through the same logging and viewer, then the
        /// application exits.
        /// </summary>
        private static void KickstartCoordinator_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            UnhandledException(e.Exception);
            Application.Exit();
        }

        private static void KickstartCoordinator_LogonDialogCancel(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Assumes the sender is the LoginForm; any other sender makes the cast throw. The result
        /// is reported only through e.BadCredentials and e.ApplicationExit, and the handler often
        /// returns early.
        /// </summary>
        private static void KickstartCoordinator_LogonDialogOk(object sender, LogonDialogOkEventArgs e)
        {
            LoginForm lf = (LoginForm)sender;

            DMTCredentialCheckStatus checkStatus;
            string username = lf.TextLogin;
            string password = lf.TextPwd;
            bool currentUW = lf.CheckTrusted;
            int ret_0 = 0;
            // Set when a provisioning dialog has been handled. It matters only in the
            // must-change-password branch, where it causes an early return.
            bool leaveAfterProvisioning = false;

            try
            {
                if (lf.CheckTrusted)
                {
                    DMTApplicationGlobals.Instance.InitializeConnectionString();
                    checkStatus = DMTApplicationGlobals.Instance.CheckCredentials();
                }
                else
                {
                    // An empty login in SQL mode gives NotAuthenticated without contacting the
                    // database. That normally ends at the access-denied message further down.
                    if (!string.IsNullOrEmpty(username))
                    {
                        DMTApplicationGlobals.Instance.InitializeConnectionString(lf.TextLogin, lf.TextPwd);
                        checkStatus = DMTApplicationGlobals.Instance.CheckCredentials(lf.TextLogin, lf.TextPwd);
                    }
                    else
                    {
                        checkStatus = DMTCredentialCheckStatus.NotAuthenticated;
                    }
                }

                if (checkStatus == DMTCredentialCheckStatus.Authenticated)
                {
                    SqlConnectionStringBuilder sqlSBuilder = new SqlConnectionStringBuilder(DMTApplicationGlobals.Instance.ConnectionString);
                    // The catalog name is captured before provisioning, so a database change can
                    // be detected in the reconciliation below.
                    string dbName = sqlSBuilder.InitialCatalog;

                    ret_0 = ProvisioningSystem.ExecuteFromSpecificExternalDataRequired(new IntPtr(0), new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString), typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref currentUW, ref username, ref password);

                    sqlSBuilder = new SqlConnectionStringBuilder(DMTApplicationGlobals.Instance.ConnectionString);
                    SqlConnection connection = new SqlConnection(sqlSBuilder.ConnectionString);
                    // The GDPR module state is read once here, with the credentials as
                    // provisioning left them, and later used by the GdprPrivacyVersionRequired
                    // branch.
                    bool GDPRModuleEnabled = ProvisioningSystem.GDPRModuleEnabled(connection, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref username, ref password, ref currentUW);

                    if (ret_0 == TeamSystemIdNotVerified)
                    {
                        string foundedTeamSystemId = string.Empty;
                        using (SqlCommand sqlcomm = new SqlCommand("SELECT TeamSystemID FROM Utente WHERE Utente = @utente AND AutentificaNT = @autentificaNT", connection))
                        {
                            sqlcomm.CommandTimeout = ProvisioningRegistrySettings.Instance.CommandTimeout;

                            SqlParameter utenteParam = new SqlParameter("@utente", SqlDbType.VarChar, 40);
                            SqlParameter autenticaNTParam = new SqlParameter("@autentificaNT", SqlDbType.Bit);

                            if (currentUW)
                                utenteParam.Value = System.Windows.Forms.SystemInformation.UserName;
                            else
                                utenteParam.Value = username;

                            autenticaNTParam.Value = currentUW;
                            
                            sqlcomm.Parameters.Add(utenteParam);
                            sqlcomm.Parameters.Add(autenticaNTParam);

                            DataTable userTable = new DataTable();
                            SqlDataAdapter adapter = new SqlDataAdapter(sqlcomm);
                            adapter.Fill(userTable);

                            if (userTable.Rows.Count > 0 && userTable.Rows[0]["TeamSystemID"].ToString() != null)
                            {
                                foundedTeamSystemId = userTable.Rows[0]["TeamSystemID"].ToString();
                            }

                            sqlcomm.Parameters.Clear();
                        }
                        MessageBox.Show("Non è stato possibile verificare il TeamSystem ID.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TSIDForm frm = new TSIDForm();
                        frm.Connection = connection;
                        frm.Required = true;
                        if (currentUW)
                            frm.Username = System.Windows.Forms.SystemInformation.UserName;
                        else
                            frm.Username = username;
                        frm.IsTrustedConnection = currentUW;
                        frm.TextTSID = foundedTeamSystemId;
                        frm.ShowDialog();
                        // Credentials count as bad when the form was not validated and an ID was
                        // required.
                        e.BadCredentials = (!frm.Valid)
                            ? frm.Required
                            : false;
                    }

                    // These are separate ifs, not an else chain. ProvisioningException sets
                    // ApplicationExit, yet execution still continues through the reconciliation
                    // and status checks below.
                    if (ret_0 == ProvisioningException)
                    {
                        MessageBox.Show("Non è stato possibile completare le procedure per il primo avvio dell'applicazione.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.ApplicationExit = true;
                        leaveAfterProvisioning = true;
                    }

                    if (ret_0 == GdprModuleRefused)
                    {
                        e.ApplicationExit = true;
                        leaveAfterProvisioning = true;
                    }
                    else if (ret_0 == TeamSystemIdRequired)
                    {
                        TSIDForm frm = new TSIDForm();
                        frm.Connection = connection;
                        frm.Required = true;
                        if (currentUW)
                            frm.Username = System.Windows.Forms.SystemInformation.UserName;
                        else
                            frm.Username = username;
                        frm.IsTrustedConnection = currentUW;
                        frm.ShowDialog();
                        e.BadCredentials = (!frm.Valid && frm.Required);
                        frm.Dispose();
                        // leaveAfterProvisioning is set after a required TSID entry, so a pending
                        // password change returns right after that prompt.
                        leaveAfterProvisioning = true;
                    }
                    else if (ret_0 == GdprPrivacyVersionRequired)
                    {
                        if (GDPRModuleEnabled)
                        {
                            TSIDForm frm = new TSIDForm();
                            frm.Connection = connection;
                                
                            if (currentUW)
                                frm.Username = System.Windows.Forms.SystemInformation.UserName;
                            else
                                frm.Username = username;

                            frm.IsTrustedConnection = currentUW;
                            frm.ShowDialog();
                            e.BadCredentials = (!frm.Valid && frm.Required);
                            leaveAfterProvisioning = true;
                        }
                        else
                        {
                            e.BadCredentials = false;
                            leaveAfterProvisioning = true;
                        }
                    }

                    // This is checked on its own, so the GDPR information form appears for code
                    // 1003 regardless of the branches above.
                    if (ret_0 == GdprNotificationsWaiting)
                    {
                        GDPRInfoForm fgdpri = new GDPRInfoForm();
                        fgdpri.IsTrustedConnection = currentUW;
                        fgdpri.GDPRModuleEnabled = ProvisioningSystem.GDPRModuleEnabled(connection, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref username, ref password, ref currentUW);
                        fgdpri.DatabaseConnectionStringBuilder = sqlSBuilder;
                        fgdpri.ShowDialog();
                    }

                    // If provisioning changed the login, password, trust mode or catalog, the new
                    // values are written back into the login form and checked again. For example,
                    // currentUW going from false to true makes CheckTrusted true, so the
                    // credential-free check runs.
                    if (lf.TextLogin != username || lf.TextPwd != password || lf.CheckTrusted != currentUW || sqlSBuilder.InitialCatalog.CompareTo(dbName) != 0)
                    {
                        lf.TextLogin = username;
                        lf.TextPwd = password;
                        lf.CheckTrusted = currentUW;

                        DMTApplicationGlobals.Instance.InitializeConnectionString();
                        if (lf.CheckTrusted)
                        {
                            checkStatus = DMTApplicationGlobals.Instance.CheckCredentials();
                        }
                        else
                        {
                            DMTApplicationGlobals.Instance.InitializeConnectionString(lf.TextLogin, lf.TextPwd);
                            checkStatus = DMTApplicationGlobals.Instance.CheckCredentials(lf.TextLogin, lf.TextPwd);
                        }
                    }
                }
            }
            // Se non esiste il database parte maschera vecchio menu.
            catch (DMTApplicationGlobals.DBNotExistException)
            {
                // A missing database asks the coordinator to exit and hands over to the legacy
                // menu.
                e.ApplicationExit = true;
                DMTRegistry legacyReg = new DMTRegistry(Application.ProductName);
                legacyReg.DMTFirstLaunch = false;
                StartOldMenu();
                return;
            }
            catch (DMTApplicationGlobals.TrustedLoginException tle)
            {
                // A trusted-login failure marks the credentials bad and shows the reason. The
                // later checks are skipped.
                e.BadCredentials = true;
                MessageBox.Show(
                    string.Format("Attenzione, non si hanno i diritti di accesso al database.\nImpossibile accedere. Rivolgersi all'amministratore.\n{0}", tle.Message),
                    "Impossibile connettersi al Database");
                return;
            }

            // Locked users and expired validity dates return silently with bad credentials. Only
            // the branch and active-user cases close the splash screen and show a message.
            if (checkStatus == DMTCredentialCheckStatus.UserLocked)
            {
                e.BadCredentials = true;
                return;
            }
            else if (checkStatus == DMTCredentialCheckStatus.ExpiredValidityDate)
            {
                e.BadCredentials = true;
                return;
            }
            else if (checkStatus == DMTCredentialCheckStatus.BranchNotFound)
            {
                KickstartCoordinator.SplashForm.SafeClose();
                System.Windows.Forms.MessageBox.Show("L'utente non ha filiali associate", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.BadCredentials = true;
                return;
            }
            else if (checkStatus == DMTCredentialCheckStatus.UserActive)
            {
                KickstartCoordinator.SplashForm.SafeClose();
                e.BadCredentials = true;
                return;
            }

            // When a password change is required, answering No or not completing
            // ChangePasswordForm marks the credentials bad. This branch skips the license check;
            // unless leaveAfterProvisioning is set, it continues to the active-user check.
            if (DMTApplicationGlobals.Instance.Utente != null &&
                DMTApplicationGlobals.Instance.Utente.AccountObbligoCambioPassword)
            {
                if (System.Windows.Forms.MessageBox.Show("Attenzione!L'utente specificato deve necessariamente cambiare la password di accesso.\n\rPer ulteriori informazioni rivolgersi all'amministratore del sistema.\n\rModificare adesso la password?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ChangePasswordForm cpf = new ChangePasswordForm();
                    cpf.ShowDialog();
                    if (!cpf.PasswordChanged)
                    {
                        e.BadCredentials = true;
                    }
                }
                else
                {
                    e.BadCredentials = true;
                }
                if (leaveAfterProvisioning)
                    return;
            }
            else
            {
                // Any status other than Authenticated is rejected with the access-denied message.
                if (checkStatus != DMTCredentialCheckStatus.Authenticated)
                {
                    KickstartCoordinator.SplashForm.SafeClose();
                    MessageBox.Show("Accesso negato, le credenziali inserite non sono valide!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.BadCredentials = true;
                    return;
                }

                string lastMsg = "";

                // Follows the same license sequence as Main, but sets ApplicationExit instead of
                // returning from Main.
                if (!VisualBasic.VbLegacy.CheckLicense(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    lastMsg = VisualBasic.VbLegacy.GetLastMessage();
                    if (lastMsg.Length > 0 && !(lastMsg.EndsWith("?")))
                    {
                        MessageBox.Show(lastMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.ApplicationExit = true;
                        return;
                    }

                    if (lastMsg.Length == 0)
                        lastMsg = Resources.MessageCheckLicense1;

                    if (MessageBox.Show(lastMsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!StartGestLic())
                        {
                            lastMsg = VisualBasic.VbLegacy.GetLastMessage();
                            if (lastMsg.Length == 0)
                                lastMsg = Resources.MessageCheckLicense2;

                            if (MessageBox.Show(lastMsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (!StartGestLic())
                                {
                                    e.ApplicationExit = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.ApplicationExit = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        e.ApplicationExit = true;
                        return;
                    }
                }
                lastMsg = VisualBasic.VbLegacy.GetLastMessage();

                if ((lastMsg.Length > 0) &&
                    (MessageBox.Show(lastMsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        if (!StartGestLic())
                        {
                            e.ApplicationExit = true;
                            return;
                        }
            }

            // IsUserActive fills hostName through ref. This line dereferences Utente, so it relies
            // on a user having been loaded by the credential checks.
            string hostName = "";

            if (VisualBasic.VbLegacy.IsUserActive(ref hostName, DMTApplicationGlobals.Instance.Utente.Nome, DMTApplicationGlobals.Instance.Utente.OID, DMTApplicationGlobals.Instance.ConnectionString, 0, 0))
            {
                KickstartCoordinator.SplashForm.SafeClose();
                System.Windows.Forms.MessageBox.Show("L'utente " + DMTApplicationGlobals.Instance.Utente.Nome + " risulta già attivo sul computer " + hostName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                e.BadCredentials = true;
                return;
            }

            // The GDPR log starts only after a logon has passed every check. The splash screen
            // then shows the registered name and the formatted product serial number.
            StartGDPRLog();

            KickstartCoordinator.SplashForm.SafeSetInfo(
                DMTApplicationGlobals.Instance.GetAnagraficaNome(),
                string.Format(TalviTra.Properties.Resources.IDProdotto, DMTApplicationGlobals.Instance.ProductSerialNumber));
        }


        /// <summary>
        /// Passes an OLE DB style connection string, transformed by CryptString, as the single
        /// argument. Trusted mode swaps in SSPI, and SQL mode adds Persist Security Info. It does
        /// not wait for the process, always returns true, and both callers ignore the result.
        /// </summary>
        private static bool StartGDPRLog()
        {
            DMTRegistry Registry = new DMTRegistry(Application.ProductName);
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = Registry.PATH + "\\GDPRLog.exe";
            if (DMTApplicationGlobals.Instance.IsTrustedMode)
            {
                myProcess.StartInfo.Arguments = CryptString(("Provider=SQLOLEDB.1;" + DMTApplicationGlobals.Instance.ConnectionString).Replace("Integrated Security=True", "Integrated Security=SSPI"));
            }
            else
            {
                myProcess.StartInfo.Arguments = CryptString("Provider=SQLOLEDB.1;Persist Security Info=True;" + DMTApplicationGlobals.Instance.ConnectionString);
            }
            myProcess.Start();
            return (true);
        }

        private static bool StartGestLic()
        {
            DMTRegistry Registry = new DMTRegistry(Application.ProductName);
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = Registry.PATH + "\\GestLic.exe";
            myProcess.StartInfo.Arguments = "/UID:" + Registry.LASTUSER + "/PWD:" + DMTApplicationGlobals.Instance.ComputeNewData(Registry.LastUserPWD);
            myProcess.Start();
            // Polls HasExited in a tight loop on the calling thread, so the license is rechecked
            // only after GestLic.exe has exited. A true result means CheckLicense now passes.
            do { } while (!myProcess.HasExited);

            return (VisualBasic.VbLegacy.CheckLicense(DMTApplicationGlobals.Instance.ConnectionString));
        }


        /// <summary>
        /// Each character's code is XORed with 150, so applying the method twice returns the input.
        /// For example, 'P' (80) becomes 198, and 198 becomes 80 again. Null or empty input returns
        /// an empty string.
        /// </summary>
        private static string CryptString(string strInput)
        {
            string strResult = string.Empty;
            if (strInput != null && strInput.Length > 0)
                for (int i = 0; i < strInput.Length; i++)
                    strResult += Convert.ToChar(Convert.ToInt32((strInput.Substring(i, 1).ToCharArray(0, 1))[0]) ^ 150).ToString();

            return strResult;
        }
    }

}
#pragma warning restore 1591 // For disabling compiler warning CS1591 on entire file.
