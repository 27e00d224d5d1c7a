/*
 * Holds the state of one logged-in desktop session: a single lazily created instance keeps the SQL
 * connection string, the current user, that user's password-history record, the chosen branch, and
 * one shared XPO Session built from that string. The usual order is to call
 * InitializeConnectionString, which loads server and database from DMTRegistry, then a
 * CheckCredentials overload to find and vet the user, then CheckFiliale to fix the branch. Later
 * members that read Utente, Filiale or the session rely on that order. Passwords are stored and
 * compared after a per-character XOR with 150, done by XOrConverter and CryptString.
 * ChangePassword keeps the SQL Server login, the Utente row and the history table in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Reflection;
using Lorbemex.BackupScheduler;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using log4net;
using Microsoft.Win32;
using System.Windows.Forms;

namespace TalviTra
{
    #region DMT Application globals
    /// <summary>
    /// Singleton carrying connection, login and branch state for the whole application; reach it
    /// only through Instance.
    /// </summary>
    public class DMTApplicationGlobals
    {
        #region Variable declaration
        /// <summary>
        /// XPO session whose only change is turning off automatic schema creation, so opening it
        /// never creates or alters the database or its tables.
        /// </summary>
        class DMTSession : Session
        {
            #region Constructors

            public DMTSession()
            {
                AutoCreateOption = AutoCreateOption.None;
            }
            #endregion
        }
        /// <summary>
        /// log4net logger named after this class; the calls below test the level first, so message
        /// strings are only built when that level is enabled.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lock object used only by Instance while it creates the singleton.
        /// </summary>
        private static object syncObject = new object();
        /// <summary>
        /// Volatile, so a thread that sees a non-null reference in the unlocked check of Instance
        /// also sees the fully constructed object.
        /// </summary>
        private static volatile DMTApplicationGlobals singleton = null;
        /// <summary>
        /// Starts empty and is filled by the InitializeConnectionString overloads and patched by
        /// UpdateConnectionString; each SqlConnection opened in this class, and the XPO session, is
        /// built from its ConnectionString.
        /// </summary>
        private SqlConnectionStringBuilder _connectionStringBuilder;
        /// <summary>
        /// Set by either CheckCredentials overload or the Utente setter; CheckFiliale,
        /// ChangePassword and CheckPassword dereference it, so they must run after a login.
        /// </summary>
        private Utente _currentUtente = null;
        /// <summary>
        /// Password-history row found for the user at password login; it stays null after a trusted
        /// login and when no row matches.
        /// </summary>
        private UtenteUltimePassword _currentUtenteUltimePassword = null;
        /// <summary>
        /// Set by either CheckFiliale overload; GetSimboloValutaListinoBase,
        /// GetDecimaliIntermediListinoBase and AvvioAutomaticoCommercialista read the company OID
        /// through Filiale.Attivita.Azienda.
        /// </summary>
        private Filiale _currentFiliale = null;
        /// <summary>
        /// Static and shared by all callers; created by the first GetSession and cleared by both
        /// InitializeConnectionString overloads, so the next GetSession opens against the new
        /// connection string.
        /// </summary>
        private static Session session = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Private, so instances only come from Instance.
        /// </summary>
        private DMTApplicationGlobals()
        {
            _connectionStringBuilder = new SqlConnectionStringBuilder();
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from creating two instances.
        /// </summary>
        public static DMTApplicationGlobals Instance
        {
            get
            {
                if (singleton == null)
                {
                    lock (syncObject)
                    {
                        if (singleton == null)
                        {
                            singleton = new DMTApplicationGlobals();
                        }
                    }
                }
                return singleton;
            }
        }
        // task 1.6.5.1
        public string DefaultPrinterName
        {
            get
            {
                // A new PrintDocument starts with the system default printer in its
                // PrinterSettings, so this returns the default printer's name.
                var pd = new PrintDocument();
                return pd.PrinterSettings.PrinterName;
            }
        }
        // task 1.6.3.2
        public bool IsTrustedMode
        {
            get
            {
                // A new DMTRegistry is built for the product name on every read, so this property,
                // ReportPath and LastUserName return its current value and nothing is cached here.
                return new DMTRegistry(Application.ProductName).TrustedConnection;
            }
        }
        // task 2.1.2
        public Utente Utente
        {
            get { return _currentUtente; }
            set { _currentUtente = value; }
        }
        public UtenteUltimePassword UtenteUltimePassword
        {
            get { return _currentUtenteUltimePassword; }
            set { _currentUtenteUltimePassword = value; }
        }
        public Filiale Filiale
        {
            get { return _currentFiliale; }
            set { _currentFiliale = value; }
        }
        public string DataSource
        {
            // Empty until InitializeConnectionString has run.
            get { return _connectionStringBuilder.DataSource; }
        }
        public string InitialCatalog
        {
            get { return _connectionStringBuilder.InitialCatalog; }
        }
        public string ConnectionString
        {
            // Reflects the authentication keys last set by the InitializeConnectionString
            // overloads or UpdateConnectionString.
            get { return _connectionStringBuilder.ConnectionString; }
        }
        // 1.6.2.1
        public string ReportPath
        {
            get
            {
                return new DMTRegistry(Application.ProductName).REPORTSPATH;
            }
        }
        // 1.5.2
        public string LastUserName
        {
            get
            {
                return new DMTRegistry(Application.ProductName).LASTUSER;
            }
        }
        // 1.2.4.5
        public string ProductVersion
        {
            get
            {
                string key;
                // Loads the Release objects sorted by OID descending, so element 0 is the release
                // with the highest OID, and that release's Versione is returned.
                XPCollection coll = new XPCollection(Instance.GetSession(),
                                                     typeof (Release),
                                                     null,
                                                     new SortProperty("OID", SortingDirection.Descending));
                if (coll != null)
                {
                    key = ((Release) coll[0]).Versione;
                }
                else
                {
                    key = @"(undefined)";
                }
                
                return key;
            }
        }
        // 1.2.4.6
        public string ProductVersionType
        {
            get
            {
                // Finds the enabled component whose NomeCompSW equals the fixed name shown;
                // FindObject gives the first match or null, and null yields the placeholder text.
                ComponenteSwAbilitata swAbilitato =
                    (ComponenteSwAbilitata)
                    Instance.GetSession().FindObject(typeof (ComponenteSwAbilitata),
                                                     new BinaryOperator("NomeCompSW", @"**VERS__"));
                                                                                   // 1.2.4.7
                string key;
                if (swAbilitato != null)
                {
                    key = swAbilitato.Descrizione;
                }
                else
                {
                    key = @"(undefined)";
                }
                
                return key;
            }
        }
        // 1.2.4.8
        public string ProductSerialNumber
        {
            get
            {
                // Same lookup as ProductVersionType with a different component name; here
                // Descrizione holds the serial number.
                ComponenteSwAbilitata swAbilitato =
                    (ComponenteSwAbilitata)
                    Instance.GetSession().FindObject(typeof (ComponenteSwAbilitata),
                                                     new BinaryOperator("NomeCompSW", "*IDSW___"));
                                                                                   // 1.2.4.9
                string key;
                if (swAbilitato != null)
                {
                    // Regroups the first 11 characters as 4-5-2 with dashes, so ABCD12345EF
                    // becomes ABCD-12345-EF; Descrizione needs at least 11 characters or Substring
                    // throws, and characters after the 11th are dropped.
                    key = swAbilitato.Descrizione.Substring(0, 4);
                    key += "-" + swAbilitato.Descrizione.Substring(4, 5);
                    key += "-" + swAbilitato.Descrizione.Substring(9, 2);
                }
                else
                {
                    key = @"(undefined)";
                }

                return key;
            }
        }

        // 3.1.3.3 task AHM01032011239
        public string GetAnagraficaReferente()
        {
            // Returns the Referente of the licence holder's company record by joining
            // TitolareLicenza to Azienda to Anagrafica.
            string tmp = string.Empty;
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("SELECT Anagrafica.Referente " +
                                                           "FROM (TitolareLicenza " +
                                                           "LEFT JOIN Azienda ON TitolareLicenza.IDAziendaTitolareLicenza = Azienda.IDAzienda) " +
                                                           "LEFT JOIN Anagrafica ON Azienda.IDAnagrafica = Anagrafica.IDAnagrafica",
                                                           connection))
                {
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // is no row; a NULL column comes back as DBNull.Value, whose ToString is
                    // empty, so both cases give an empty string.
                    object res = command.ExecuteScalar();
                    if (res != null)
                    {
                        tmp = res.ToString();
                    }
                }
                
                // Disposing at the end of the using block also closes the connection; this Close
                // only does it a little earlier.
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return tmp;
        }

        // 2.2.7
        public string GetSimboloValutaListinoBase()
        {
            // Reads the currency symbol of the base price list for the current branch's company,
            // following ConfigurazioneVendite to Listino to Cambio to Valuta. Because the joins
            // are left joins, a missing link gives NULL and so an empty string. Filiale must
            // already be set.
            string tmp = string.Empty;
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(@"SELECT Simbolo FROM ((ConfigurazioneVendite LEFT JOIN Listino ON " +
													"ConfigurazioneVendite.IDListinoDiBase = Listino.IDListino) LEFT JOIN Cambio ON " +
													"Listino.IDCambio = Cambio.IDCambio) LEFT JOIN Valuta ON Cambio.IDValuta = Valuta.IDValuta WHERE " +
													"ConfigurazioneVendite.IDAzienda = " + Instance.Filiale.Attivita.Azienda.OID, connection))
                {
                    object res = command.ExecuteScalar();
                    if (res != null)
                    {
                        tmp = res.ToString();
                    }
                }
                
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return tmp;
        }

        // 2.2.8
        public byte GetDecimaliIntermediListinoBase()
        {
            // Two decimals is the default, kept when there is no row or the value is NULL.
            byte tmp = 2;
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                // Same join path as GetSimboloValutaListinoBase, reading DecimaliIntermedi instead
                // of Simbolo.
                using (SqlCommand command = new SqlCommand(@"SELECT DecimaliIntermedi FROM ((ConfigurazioneVendite LEFT JOIN Listino ON " +
													"ConfigurazioneVendite.IDListinoDiBase = Listino.IDListino) LEFT JOIN Cambio ON " +
													"Listino.IDCambio = Cambio.IDCambio) LEFT JOIN Valuta ON Cambio.IDValuta = Valuta.IDValuta WHERE " +
													"ConfigurazioneVendite.IDAzienda = " + Instance.Filiale.Attivita.Azienda.OID, connection))
                {
                    object res = command.ExecuteScalar();
                    if (res != null && res != DBNull.Value)
                    {
                        // A direct unbox, so the value must arrive as a byte, which is how
                        // SqlClient returns a tinyint column; any other type throws
                        // InvalidCastException.
                        tmp = (byte)res;
                    }
                }

                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return tmp;
        }

        // 1067
        public string GetAnagraficaNome()
        {
            // Builds the licence holder's display name from Anagrafica and Nome of the first row,
            // using the same joins as GetAnagraficaReferente.
            string tmp = String.Empty;
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand("SELECT Anagrafica.Anagrafica, Anagrafica.Nome " +
                                                       "FROM (TitolareLicenza " +
                                                       "LEFT JOIN Azienda ON TitolareLicenza.IDAziendaTitolareLicenza = Azienda.IDAzienda) " +
                                                       "LEFT JOIN Anagrafica ON Azienda.IDAnagrafica = Anagrafica.IDAnagrafica", connection))
            {
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again,
                // which is why there is no Open call here.
                DataTable logoTable = new DataTable();
                SqlDataAdapter logoAdapter = new SqlDataAdapter(command);
                logoAdapter.Fill(logoTable);
                if (logoTable.Rows.Count > 0)
                {
                    // The trailing space is added only when Anagrafica is neither NULL nor empty,
                    // so A and B give "A B" while a missing Anagrafica gives just "B"; a NULL Nome
                    // adds nothing because DBNull's ToString is empty.
                    tmp = logoTable.Rows[0]["Anagrafica"] != DBNull.Value && logoTable.Rows[0]["Anagrafica"].ToString() != string.Empty ?
                              logoTable.Rows[0]["Anagrafica"].ToString() + " " :
                              string.Empty;
                    tmp += logoTable.Rows[0]["Nome"].ToString();
                }
            }

            return tmp;
        }

        // 2.1.6
        public string GetCustomerKey()
        {
            // 2.1.6.1
            string tmp = string.Empty;
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                // Reads the key from the ConfigurazioneMenu row with OID 1; if there is no row,
                // the empty string is kept.
                using (SqlCommand command = new SqlCommand("SELECT CKey FROM ConfigurazioneMenu WHERE OID = 1", connection))
                {
                    object res = command.ExecuteScalar();
                    if (res != null)
                    {
                        // 2.1.3.2
                        tmp = res.ToString();
                    }
                }

                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }

            return tmp;
        }
        // task 1.6.5
        public Session GetSession()
        {
            // 1.6.5.2
            if (session == null)
            {
                // Built from whatever ConnectionString holds at this moment; a later change
                // reaches the session only after an InitializeConnectionString overload has reset
                // the field.
                session = new DMTSession();
                session.ConnectionString = ConnectionString;
                session.AutoCreateOption = AutoCreateOption.None;
            }

            return session;
        }
        // task 1.6.3
        public DMTCredentialCheckStatus CheckCredentials()
        {
            // 1.6.3.1
            // 1.6.3.2
            if (log.IsInfoEnabled)
            {
                log.Info("CheckCredentials():IsTrustedMode = true");
            }
            // 1.6.3.3
            Session session = Instance.GetSession();
            // Trusted login matches the Utente whose Nome and Dominio equal the current Windows
            // user name and domain and who is flagged for NT authentication, all three conditions
            // joined by And.
            GroupOperator group = new GroupOperator();
            group.OperatorType = GroupOperatorType.And;
            group.Operands.Add(new BinaryOperator("Nome", SystemInformation.UserName));
            group.Operands.Add(new BinaryOperator("Dominio", SystemInformation.UserDomainName));
            group.Operands.Add(new BinaryOperator("AutentificaNT", true));
            try
            {
                // 1.6.3.4
                Utente user = (Utente)Instance.GetSession().FindObject(typeof(Utente), group);
                // 1.6.3.5
                user.Reload();
                string sMachineName = "";
                // The legacy helper reports whether this user is already logged in elsewhere and
                // fills sMachineName by reference with the computer name shown in the message.
                if (VbLegacy.IsUserActive(ref sMachineName, user.Nome, user.OID, ConnectionString))
                {
                    MessageBox.Show(@"L'utente " + user.Nome + " risulta già attivo sul computer " + sMachineName,
                                    Application.ProductName, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1);
                    return DMTCredentialCheckStatus.UserActive;
                }
                
                // 1.6.3.6
                for (int i = 0; i < user.Filiali.Count; i++)
                {
                    ((UtenteFiliale)user.Filiali[i]).Reload();
                }
                // Each branch link is reloaded first, so the count comes from the database rather
                // than from cached objects; a user with no branch cannot log in.
                if (user.Filiali.Count == 0)
                {
                    return DMTCredentialCheckStatus.BranchNotFound;
                }
                // 1.6.3.7
                _currentUtente = user;
                // A trusted login records the user id and name with an empty password and adds the
                // integrated-security keys to both stored connection strings.
                UpdateConnectionStrings(_currentUtente.OID.ToString(), _currentUtente.Nome, string.Empty, true);
                return DMTCredentialCheckStatus.Authenticated;
            }
            catch (Exception ex)
            {
                // Any failure in the block is rewrapped, including the case where no user matches
                // and Reload is called on null, so callers can tell a trusted-login failure apart.
                throw new TrustedLoginException("Errore di Trusted Login, l'utente di Windows non può accedere al database.", ex); ;
            }
        }

        public DMTCredentialCheckStatus CheckCredentials(string userName, string password)
        {
            // 1.6.4.2
            if (log.IsInfoEnabled)
            {
                log.InfoFormat("CheckCredentials(userName,password):userName = {0}", userName);
            }
            // Stored passwords are in XOR-encoded form, so a non-empty typed password is encoded
            // the same way before it joins the Nome condition in the And group.
            GroupOperator group = new GroupOperator();
            group.OperatorType = GroupOperatorType.And;
            group.Operands.Add(new BinaryOperator("Nome", userName));
            // 1.6.4.1
            if (password == string.Empty)
            {
                // 1.6.4.4
                GroupOperator packedGroup = new GroupOperator();
                // An empty password matches users whose stored Password is either an empty string
                // or NULL.
                packedGroup.OperatorType = GroupOperatorType.Or;
                packedGroup.Operands.Add(new BinaryOperator("Password", string.Empty));
                packedGroup.Operands.Add(new NullOperator("Password"));
                group.Operands.Add(packedGroup);
            }
            else
            {
                // 1.6.4.3
                group.Operands.Add(new BinaryOperator("Password", XOrConverter(password)));
            }

            bool authenticated = false;
            try
            {
                // Si fa questa operazione per verificare che la base dati abbia il Release aggiornato
                // l'operazione è effettuata qui perché questo metodo viene sempre chiamato dopo l'accesso nel DMT
                // eventualmente anche prima dell'apertura della maschera di login
                // se non si dovessero effettuare questi controlli (ad esempio perché il Release non è alla versione prevista)
                // ogni chiamata successiva potrebbe causare un errore
                GroupOperator grpFilter = new GroupOperator();
                grpFilter.Operands.Add(new BinaryOperator("OID", 61));
                Release releaseObject =
                    (Release)GetSession().FindObject(typeof(Release), grpFilter);
                // When no Release with OID 61 exists, the two resource scripts run on one open
                // connection, first the _1 script and then the _2 script. This test repeats on
                // every call, so the scripts run again at each login for as long as that row is
                // missing.
                if (releaseObject == null)
                {
                    using (SqlConnection connection = new SqlConnection(Instance.ConnectionString))
                    using (SqlCommand cmdFinanziamentoBi2Default = new SqlCommand())
                    using (SqlCommand cmdFinanziamentoBi2Associazioni = new SqlCommand())
                    {
                        connection.Open();

                        using (SqlCommand command = new SqlCommand())
                        {
                            command.CommandText = Properties.Resources.TalviTra396_1;
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            command.ExecuteNonQuery();
                        }

                        using (SqlCommand command = new SqlCommand())
                        {
                            command.CommandText = Properties.Resources.TalviTra396_2;
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // 1.6.4.5
                Utente utente = (Utente)GetSession().FindObject(typeof(Utente), group);

                // If no user matches the name and password, the result is NotAuthenticated with no
                // message.
                if (utente != null)
                {
                    // 1.6.4.9
                    utente.Reload();

                    // 1.6.4.10
                    if (utente.AccountBloccato)
                    {
                        // A locked account is refused before the validity date, active-session and
                        // branch checks.
                        MessageBox.Show(
                            "Attenzione! Non è possibile effettuare l'accesso in quanto l'utente specificato risulta essere bloccato.\n\r" +
                            "Per ulteriori informazioni rivolgersi all'amministratore del sistema.",
                                        Application.ProductName, 
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1);
                        return DMTCredentialCheckStatus.UserLocked;
                    }

                    // DateTime.MinValue stands for no end date; any other end date that has
                    // already passed refuses the login.
                    if (utente.AccountDataFineValidita != DateTime.MinValue && utente.AccountDataFineValidita < DateTime.Now)
                    {
                        MessageBox.Show(
                            "Attenzione! Non è possibile effettuare l'accesso in quanto per l'utente specificato è stata superata la data di fine validità.\n\r" +
                            "Per ulteriori informazioni rivolgersi all'amministratore del sistema.",
                                        Application.ProductName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1);
                        return DMTCredentialCheckStatus.ExpiredValidityDate;
                    }

                    // Same already-active check as the trusted overload.
                    string sMachineName = "";
                    if (VbLegacy.IsUserActive(ref sMachineName, utente.Nome, utente.OID, ConnectionString))
                    {
                        MessageBox.Show(@"L'utente " + utente.Nome + " risulta già attivo sul computer " + sMachineName,
                                        Application.ProductName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1);
                        return DMTCredentialCheckStatus.UserActive;
                    }

                    // 1.6.4.12
                    for (int i = 0; i < utente.Filiali.Count; i++)
                    {
                        ((UtenteFiliale)utente.Filiali[i]).Reload();
                    }
                    // Same branch reload and no-branch refusal as the trusted overload.
                    if (utente.Filiali.Count == 0)
                    {
                        return DMTCredentialCheckStatus.BranchNotFound;
                    }
                    // 1.6.4.13
                    _currentUtente = utente;
                    // The flag lets the step after the try block, which is outside the catch,
                    // record the login.
                    authenticated = true;
                    // 1.6.4.14
                    // 1.6.4.18
                    GroupOperator gr = new GroupOperator();
                    gr.OperatorType = GroupOperatorType.And;
                    gr.Operands.Add(new BinaryOperator("IDUtente", utente.OID));
                    // FindObject gives one UtenteUltimePassword row for this user with no ordering
                    // specified, or null when there is none.
                    _currentUtenteUltimePassword = (UtenteUltimePassword)GetSession().FindObject(typeof(UtenteUltimePassword), gr);
                }
                else
                    return DMTCredentialCheckStatus.NotAuthenticated;
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("CheckCredentials(userName, password): Failed", ex);
                }

                // May throw DBNotExistException instead of returning; a login-failed SQL error, or
                // an exception with no inner exception, falls through to NotAuthenticated.
                CheckDatabaseException(ex);

                return DMTCredentialCheckStatus.NotAuthenticated;
            }

            // A password login records the XOR-encoded password and removes the
            // integrated-security keys from the stored connection strings.
            if (authenticated && _currentUtente != null)
            {
                // 1.6.4.17
                UpdateConnectionStrings(_currentUtente.OID.ToString(), _currentUtente.Nome, XOrConverter(password), false);
                return DMTCredentialCheckStatus.Authenticated;
            }

            return DMTCredentialCheckStatus.NotAuthenticated;
        }

        /// <summary>
        /// Saves the last login's id, name and password through DMTRegistry and keeps the two
        /// stored connection strings, OLE DB style and ODBC, in line with the login type. A
        /// non-trusted login removes their integrated-security keys. A trusted login adds
        /// Integrated Security=SSPI and Trusted_Connection=Yes when they are missing, writing each
        /// string back only if it changed.
        /// </summary>
        private void UpdateConnectionStrings(String id, String user, string password, bool trusted)
        {
            // 1.6.4.17.1
            DMTRegistry reg = new DMTRegistry(Application.ProductName);
            reg.LastIDUser = id;
            reg.LASTUSER = user;
            reg.LastUserPWD = password;

            // A generic DbConnectionStringBuilder is used for the OLE DB style string, so whatever
            // keys it holds are kept as they are.
            System.Data.Common.DbConnectionStringBuilder oleDB = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = reg.CONNECTIONSTRING };
            OdbcConnectionStringBuilder odbc = new OdbcConnectionStringBuilder(reg.ODBCCONNECTIONSTRING);

            if (!trusted)
            {
                oleDB.Remove("Integrated Security");
                reg.CONNECTIONSTRING = oleDB.ConnectionString;

                odbc.Remove("Trusted_Connection");
                reg.ODBCCONNECTIONSTRING = odbc.ConnectionString;

                reg.TrustedConnection = false;

                return;
            }

            // 1.6.3.5.2
            if (!oleDB.ContainsKey("Integrated Security"))
            {
                oleDB.Add("Integrated Security", "SSPI");
                reg.CONNECTIONSTRING = oleDB.ConnectionString;
            }

            if (!odbc.ContainsKey("Trusted_Connection"))
            {
                odbc.Add("Trusted_Connection", "Yes");
                reg.ODBCCONNECTIONSTRING = odbc.ConnectionString;
            }

            reg.TrustedConnection = true;
        }

        /// <summary>
        /// XORs each character with 150 like XOrConverter, but appends the characters to a string
        /// that starts as null, so an empty input returns null rather than an empty string; for
        /// example, 'A' (65) becomes (char)215. It is used for the password-history table.
        /// </summary>
        private string CryptString(string strInput)
        {
            string strResult = null;
            for (int t = 0; t < strInput.Length; t++)
            {
                strResult += Convert.ToChar(Convert.ToInt32(strInput.Substring(t, 1).ToCharArray(0, 1)[0]) ^ 150);
            }

            return strResult;
        }
        // task 1.6.6
        public bool CheckFiliale(Session session)
        {
            // Checks that the branch remembered by DMTRegistry suits the current user. LASTBRANCH
            // must hold an integer or int.Parse throws. When that branch exists and the user has
            // exactly one branch, the user's own branch replaces it and is saved back.
            DMTRegistry reg = new DMTRegistry(Application.ProductName);
            int idFiliale = int.Parse(reg.LASTBRANCH.ToString());
            // 1.6.6.1
            _currentFiliale = (Filiale)session.GetObjectByKey(typeof(Filiale), idFiliale);
            // 1.6.6.2
            // 1.6.6.3
            if (_currentFiliale != null)
            {
                // 1.6.6.4
                if (_currentUtente.Filiali.Count == 1)
                {
                    // 1.6.6.5
                    _currentFiliale = ((UtenteFiliale)_currentUtente.Filiali[0]).Key.Filiale;
                    // 1.6.6.7
                    reg.LASTBRANCH = _currentFiliale.OID.ToString();
                    return true;
                }
                // 1.6.6.8
                BinaryOperator group = new BinaryOperator("Key.Filiale", _currentFiliale);
                // Otherwise the remembered branch must be one of the user's: the UtenteFiliale
                // links are filtered on Key.Filiale equal to it, and any match accepts it and
                // saves its OID again.
                if (new XPCollection<UtenteFiliale>(_currentUtente.Filiali, group).Count > 0)
                {
                    // 1.6.6.10
                    // 1.6.6.12
                    reg.LASTBRANCH = _currentFiliale.OID.ToString();
                    return true;
                }
                else
                {
                    // 1.6.6.14
                    return false;
                }
            }
            else
            {
                // 1.6.6.13
                return false;
            }
        }
        // task 1.6.6.a
        public bool CheckFiliale(Session session, int idFiliale)
        {
            // 1.6.6.1
            _currentFiliale = (Filiale)session.GetObjectByKey(typeof(Filiale), idFiliale);
            // 1.6.6.2
            // 1.6.6.3
            if (_currentFiliale != null)
            {
                // 1.6.6.7
                new DMTRegistry(Application.ProductName).LASTBRANCH = _currentFiliale.OID.ToString();
                // Unlike the registry-based overload, this one does not check that the branch
                // belongs to the current user; any existing Filiale is accepted and remembered.
                return true;
            }
            else
            {
                // 1.6.6.13
                return false;
            }
        }

        // 1064
        public string ProductClientVersion
        {
            get
            {
                // Registry.GetValue returns the given default null when the value is missing and
                // also returns null when the key itself does not exist, so both cases show the
                // placeholder.
                string key = (string)Registry.GetValue(String.Format(@"HKEY_LOCAL_MACHINE\SOFTWARE\{0}\{1}", Properties.Resources.ApplicationCompanyNameRegistry, Application.ProductName),
                                                        "Client",
                                                        null);
                if (key == null)
                {
                    key = @"(undefined)";
                }

                return key;
            }
        }

        // 1065
        public string ProductLastUpdate
        {
            get
            {
                // 1.6.6.13
                string key = (string)Registry.GetValue(String.Format(@"HKEY_LOCAL_MACHINE\SOFTWARE\{0}\{1}", Properties.Resources.ApplicationCompanyNameRegistry, Application.ProductName),
                                                        "Update",
                                                        null);
                // Same handling as ProductClientVersion, reading the Update value.
                if (key == null)
                {
                    key = @"(undefined)";
                }

                return key;
            }
        }

        // 1080
        public bool ASPVersion
        {
            get
            {
                // 1.6.6.13
                string key = (string)Registry.GetValue(String.Format(@"HKEY_CURRENT_USER\SOFTWARE\VB and VBA Program Settings\{0}\MENUSETTINGS\ASP", Application.ProductName),
                                                        "NoControl",
                                                        null);
                // Only whether the NoControl value exists matters; its content is ignored.
                if (key == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        // task 1.6.7
        public bool InitializeConnectionString()
        {
            // Scanning the registry for initial connection string
            DMTRegistry reg = new DMTRegistry(Application.ProductName);

            // If connection string on registry does not exists return false;
            if (reg == null || reg.CONNECTIONSTRING == string.Empty)
            {
                // Without a stored connection string nothing is changed and the caller gets false.
                return false;
            }

            // Change connection string
            System.Data.Common.DbConnectionStringBuilder strConnection =
                    new System.Data.Common.DbConnectionStringBuilder { ConnectionString = reg.CONNECTIONSTRING };
            // Only the server and database are taken from the stored string, and the indexer
            // throws if either key is absent. Authentication is then reset to integrated security
            // with no user id or password, whatever the stored string said.
            _connectionStringBuilder.DataSource = strConnection["Data Source"].ToString();
            _connectionStringBuilder.InitialCatalog = strConnection["Initial Catalog"].ToString();
            _connectionStringBuilder.IntegratedSecurity = true;
            _connectionStringBuilder.Remove("User ID");
            _connectionStringBuilder.Remove("Password");

            // Session need to be initialized to default one
            session = null;

            if (log.IsInfoEnabled)
            {
                log.Info("InitializeConnectionString()");
            }

            return true;
        }

        // task 1.6.7.a
        public void InitializeConnectionString(string userName, string password)
        {
            // Switches to SQL Server authentication while keeping the server and database set by
            // the parameterless overload, so that overload must run first.
            _connectionStringBuilder.Remove("Integrated Security");
            _connectionStringBuilder.UserID = userName;
            _connectionStringBuilder.Password = password;
            // 1.6.7.a3
            session = null;
            if (log.IsInfoEnabled)
            {
                log.Info("InitializeConnectionString(userName, password)");
            }

        }
        // task 1.6.8
        public string ComputeNewData(string pwdCripted)
        {
            // XOR with a fixed key is its own inverse, so the same call turns a plain password
            // into the stored form and a stored form back into plain text.
            return XOrConverter(pwdCripted);
        }
        // task 1.6.a
        public DictionaryEntry ChangePassword(string loginName, string oldPassword, string newPassword)
        {
            // 1.6.a.1
            // 1.6.a.2
            DictionaryEntry retVal = new DictionaryEntry(true, "La password è stata aggiornata correttamente.");
            // The returned entry's Key holds success as a bool and its Value holds the message to
            // show; it starts as success, and each failure path overwrites both.
            using (SqlConnection connection = new SqlConnection(Instance.ConnectionString))
            using (SqlCommand command = new SqlCommand())
            using (SqlCommand passwordProcedure = new SqlCommand())
            {
                connection.Open();
                DataSet newPasswordChecksPasswords = new DataSet();
                SqlDataAdapter newPasswordChecksDA = new SqlDataAdapter();
                // Takes the user's three most recent history entries by DataVariazione and keeps
                // those equal to the CryptString form of the new password; any row means it was
                // used recently. An empty new password is sent as an empty string because
                // CryptString returns null for it.
                newPasswordChecksDA.SelectCommand = new SqlCommand("SELECT * FROM " +
                                                                   "(SELECT TOP 3 Password FROM UtenteUltimePassword WHERE " +
                                                                       "IDUtente = " + _currentUtente.OID +
                                                                       " ORDER BY DataVariazione DESC) AS UUP WHERE " +
                                                                       "Password = @Password",
                                                                    connection);
                newPasswordChecksDA.SelectCommand.Parameters.Add("@Password", SqlDbType.VarChar).Value = CryptString(newPassword) ?? string.Empty;
                newPasswordChecksDA.Fill(newPasswordChecksPasswords);
                bool isPreviousPassword = false;
                if (newPasswordChecksPasswords.Tables[0].Rows.Count > 0)
                {
                    isPreviousPassword = true;
                }


                if (isPreviousPassword)
                {
                    retVal.Key = false;
                    retVal.Value =
                        "Attenzione! È impossibile aggiornare la password perché è già stata utilizzata recentemente.\n\r" +
                        "È necessario impostare una nuova password che sia differente dalle ultime 3 utilizzate.";
                    return retVal;
                }


                // Insert into the history table, run only after both updates below have succeeded.
                string sSql = "INSERT INTO UtenteUltimePassword (IDUtente, Password, DataVariazione)";
                sSql += " VALUES (@IDUtente, @Password, @DataVariazione)";


                // The Utente row is matched by login name and gets the XOR-encoded password with
                // the forced-change flag cleared; success requires that exactly one row is
                // affected.
                command.Connection = connection;
                // 1.6.a.3
                command.CommandType = CommandType.Text;
                command.CommandText = "UPDATE Utente SET AccountObbligoCambioPassword = 0, Password = @Password WHERE Utente = @Utente";
                command.Parameters.Add("@Password", SqlDbType.VarChar).Value = XOrConverter(newPassword);
                command.Parameters.Add("@Utente", SqlDbType.VarChar).Value = (object)loginName ?? string.Empty;

                // Get the parameter of return value
                SqlParameter retValue = new SqlParameter();
                // sp_password reports success through its return value, which ADO.NET exposes only
                // through a parameter with ReturnValue direction.
                retValue.ParameterName = "@return_value";
                retValue.SqlDbType = SqlDbType.Int;
                retValue.Direction = ParameterDirection.ReturnValue;
                // 1.6.a.4
                // 1.6.a.5
                passwordProcedure.Connection = connection;
                passwordProcedure.CommandType = CommandType.StoredProcedure;
                // The SQL Server login password is changed first, using the plain old and new
                // passwords; because of the && below, the Utente update only runs when the
                // procedure returned 0.
                passwordProcedure.CommandText = "sp_password";
                passwordProcedure.Parameters.Add(retValue);
                passwordProcedure.Parameters.Add("@loginame", SqlDbType.NVarChar, 128).Value = loginName;
                passwordProcedure.Parameters.Add("@old", SqlDbType.NVarChar, 128).Value = oldPassword;
                passwordProcedure.Parameters.Add("@new", SqlDbType.NVarChar, 128).Value = newPassword;
                try
                {
                    // 1.6.a.4.1
                    passwordProcedure.ExecuteNonQuery();
                    // 1.6.a.5.1
                    if ((int)passwordProcedure.Parameters["@return_value"].Value == 0 &&
                        command.ExecuteNonQuery() == 1)
                    {
                        // The history row stores the CryptString form with the current time, so
                        // the next three-entry check includes this password.
                        using (SqlCommand insertUtenteUltimaPassword = new SqlCommand())
                        {
                            insertUtenteUltimaPassword.CommandText = sSql;
                            insertUtenteUltimaPassword.CommandType = CommandType.Text;
                            insertUtenteUltimaPassword.Connection = connection;
                            insertUtenteUltimaPassword.Parameters.Add(new SqlParameter("@IDUtente", _currentUtente.OID));
                            insertUtenteUltimaPassword.Parameters.Add(new SqlParameter("@Password", CryptString(newPassword)));
                            insertUtenteUltimaPassword.Parameters.Add(new SqlParameter("@DataVariazione", SqlDbType.DateTime));
                            insertUtenteUltimaPassword.Parameters["@DataVariazione"].Value = DateTime.Now;
                            insertUtenteUltimaPassword.ExecuteNonQuery();
                        }

                        // 1.6.a.5.1.1
                        UpdateConnectionString(newPassword);
                        // 1.6.a.5.1.2
                        CheckCredentials(loginName, newPassword);

                        // By now the in-memory connection string carries the new password and
                        // CheckCredentials has run again with it, without its status being
                        // checked; the current Utente is then patched directly so that
                        // CheckPassword sees the new value.
                        Instance.Utente.Password = XOrConverter(newPassword);
                        Instance.Utente.AccountObbligoCambioPassword = false;
                    }
                    else
                    {
                        // Reached when sp_password returned a non-zero value or the Utente update
                        // did not affect exactly one row.
                        retVal.Key = false;
                        retVal.Value = "Attenzione! Non è stato possibile aggiornare la password.";
                    }
                }
                catch (Exception exc)
                {
                    if (log.IsErrorEnabled)
                    {
                        log.Error("ChangePassword(loginName, oldPassword, newPassword)", exc);
                    }

                    // Any exception from the procedure or from either command becomes a failed
                    // result carrying its message instead of propagating.
                    retVal.Key = false;
                    retVal.Value = exc.Message.ToString();
                }
            }

            return retVal;
        }
        // task 1.6.c
        public bool CheckPassword(string password)
        {
            // 1.6.c.1
            // 1.6.c.2
            if (password == string.Empty && Instance.Utente.Password == null)
            {
                // An empty entry matches a user with no stored password.
                return true;
            }
            // 1.6.c.3
            // 1.6.c.4
            if (Instance.Utente.Password != null && XOrConverter(password).Trim() == Instance.Utente.Password.Trim())
            {
                // The comparison is made on encoded forms, and Trim strips characters that are
                // whitespace after encoding, not spaces typed by the user: a typed space (32)
                // encodes to (char)182 and is kept.
                return true;
            }

            return false;
        }
        // 1.2.4.14
        public BackupState BackupState
        {
            get
            {
                // Parses the current connection string so the backup helper gets the same server,
                // database and credentials this session uses.
                SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder(ConnectionString);
                JobBackupManagement jbm = new JobBackupManagement()
                {
                    DatabaseName = connectionString.InitialCatalog,
                    IntegratedSecurity = connectionString.IntegratedSecurity,
                    Password = connectionString.Password,
                    ServerName = connectionString.DataSource,
                    UserName = connectionString.UserID
                };

                return jbm.GetBackupState();
            }
        }

        public bool AvvioAutomaticoCommercialista
        {
            get
            {
                // GwDatiAccesso is keyed by the company OID of the current branch, so Filiale must
                // be set; if there is no row, there is no automatic start.
                GwDatiAccesso datiAccesso = Instance.GetSession().GetObjectByKey<GwDatiAccesso>(
                    Instance.Filiale.Attivita.Azienda.OID);
                
                if (datiAccesso != null)
                {
                    return datiAccesso.AvvioAutomatico;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// The inner exception is cast to SqlException, so it is expected to come from SQL Server.
        /// When its first error number is 18456 (login failed), the method returns normally; any
        /// other number is reported as a missing database. Without an inner exception nothing is
        /// thrown.
        /// </summary>
        private void CheckDatabaseException(Exception e)
        {
            // Controllo eccezione: Database esistente o meno, Login Failed ritorna 18456
            if (e.InnerException != null && ((SqlException)e.InnerException).Errors[0].Number != 18456)
            {
                throw new DBNotExistException("Database does not exist", e); ;
            }
        }

        #endregion
        /// <summary>
        /// XORs every character with 150 into an array of the same length, so unlike CryptString an
        /// empty input gives an empty string; applying it twice restores the input.
        /// </summary>
        private string XOrConverter(string x)
        {
            var OutputArray = new char[x.Length];
            char charKey = (char)150;
            for (int CharacterCount = 0; (CharacterCount <= x.Length - 1); CharacterCount++)
            {
                OutputArray[CharacterCount] = (char)(charKey ^ x[CharacterCount]);
            }
            return new string(OutputArray);
        }
        // task 1.6.a.5
        private void UpdateConnectionString(string newPassword)
        {
            // The current string is split on ';', and any segment containing "password" in any
            // letter case is replaced by Password= plus the new value, then parsed back into the
            // builder. The loop keeps walking the original split, and under integrated security
            // there is no such segment, so nothing changes.
            foreach (string cs in ConnectionString.Split(';'))
            {
                if (cs.ToLower().Contains("password"))
                    _connectionStringBuilder.ConnectionString = ConnectionString.Replace(cs, "Password=" + newPassword + ";");
            }
        }

        /// <summary>
        /// Thrown by CheckDatabaseException when a failed login carries a SQL error other than
        /// login failed.
        /// </summary>
        public class DBNotExistException : Exception
        {
            public DBNotExistException(string message, Exception innerException)
                : base(message, innerException)
            {
            }

        }

        /// <summary>
        /// Thrown by the trusted CheckCredentials overload, wrapping the exception that caused the
        /// failure.
        /// </summary>
        public class TrustedLoginException : Exception
        {
            public TrustedLoginException(string message, Exception innerException)
                : base(message, innerException)
            {
            }
        }
    }
    #endregion
}
