/*
 * Holds process-wide settings for the storage panel in one lazily created instance. These are the
 * product and company names read from a resource library, the executable's own name, and SQL and
 * generic connection strings built from registry configuration. CallExe resolves a function id to
 * a handler program through the database and checks the user's rights with GetRights4User. It then
 * writes launch parameters into the handler's registry sections, and either restores an already
 * open handler window or starts the handler's executable and waits for it. Win32 calls go through
 * wrappers that fall back to System.Diagnostics.Process or neutral values when not running on
 * Windows NT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DMTStoragePanel
{
    /// <summary>
    /// Has only a private constructor, so the only instance is the one created through Instance.
    /// </summary>
    public class DMTApplicationGlobals
    {
        /// <summary>
        /// Connection settings used by SqlConnection; stays empty when InitializeConnectionString
        /// returns false before copying values into it.
        /// </summary>
        private SqlConnectionStringBuilder _connectionStringBuilder;
        /// <summary>
        /// Holds the raw connection string from the registry, plus user and password when trusted
        /// connection is off; exposed through ConnectionStringOleDb.
        /// </summary>
        private System.Data.Common.DbConnectionStringBuilder _oleDbBuilder;
        /// <summary>
        /// Source of the connection string, credentials, ids and execution path; created with
        /// ProductNameVersion, so it must be read first.
        /// </summary>
        private RegistryInfo _registryInfo;
        /// <summary>
        /// Bitmask qui dichiarate parametrizza alcune aree di codice chiave per la coerenza della funzione complessiva del gestore.
        /// </summary>
        private enum EnumLevelRights
        {
            /// <summary>
            /// Utente per filiale
            /// </summary>
            lrUserForBranch = 1,
            /// <summary>
            /// Modificare
            /// </summary>
            lrModify = 2,
            /// <summary>
            /// Cancellare
            /// </summary>
            lrDelete = 4,
            /// <summary>
            /// Selezionare
            /// </summary>
            lrSelection = 8,
            /// <summary>
            /// Stampare
            /// </summary>
            lrPrint = 16,
            /// <summary>
            /// Basta una di questi diritti
            /// </summary>
            lrAtLeastOne = 32,
        }

        /// <summary>
        /// Values are passed unchanged as the priority class to SetPriorityClass; they coincide
        /// with System.Diagnostics.ProcessPriorityClass members, so the cast on the non-Windows
        /// path keeps the same level.
        /// </summary>
        private enum ProcessPriorities
        {
            ppidle = 0x40,
            ppbelownormal = 0x4000,
            ppAboveNormal = 0x8000,
            ppNormal = 0x20,
            ppHigh = 0x80,
            ppRealtime = 0x100
        }

        // Fuori da Windows (Mono) kernel32 e user32 non esistono: i processi si gestiscono con
        // System.Diagnostics.Process (l'handle di un processo e' il suo id) e non ci sono finestre Win32.
        private static readonly bool IsWin32 = Environment.OSVersion.Platform == PlatformID.Win32NT;

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        private static extern int CloseHandleApi(IntPtr hObject);
        /// <summary>
        /// Off Windows the "handle" is a process id and nothing is held open, so it reports success
        /// with 1.
        /// </summary>
        private static int CloseHandle(IntPtr hObject) => IsWin32 ? CloseHandleApi(hObject) : 1;

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId")]
        private static extern int GetCurrentProcessIdApi();
        private static int GetCurrentProcessId() => IsWin32 ? GetCurrentProcessIdApi() : System.Diagnostics.Process.GetCurrentProcess().Id;

        [DllImport("kernel32.dll", EntryPoint = "GetPriorityClass")]
        private static extern int GetPriorityClassApi(IntPtr hProcess);
        /// <summary>
        /// Off Windows the handle is taken as a process id; returns the process's priority class as
        /// an int, or 0 if the process cannot be found or read.
        /// </summary>
        private static int GetPriorityClass(IntPtr hProcess)
        {
            if (IsWin32) return GetPriorityClassApi(hProcess);
            try { using (var p = System.Diagnostics.Process.GetProcessById((int)hProcess)) return (int)p.PriorityClass; }
            catch (Exception) { return 0; }
        }

        [DllImport("kernel32.dll", EntryPoint = "OpenProcess")]
        private static extern int OpenProcessApi(int dwDesiredAccess, int bInheritHandle, int dwProcessId);
        /// <summary>
        /// Off Windows no handle is opened: the process id itself is returned when that process
        /// exists, otherwise 0.
        /// </summary>
        private static int OpenProcess(int dwDesiredAccess, int bInheritHandle, int dwProcessId)
        {
            if (IsWin32) return OpenProcessApi(dwDesiredAccess, bInheritHandle, dwProcessId);
            try { using (System.Diagnostics.Process.GetProcessById(dwProcessId)) return dwProcessId; }
            catch (Exception) { return 0; }
        }

        [DllImport("kernel32.dll", EntryPoint = "SetPriorityClass")]
        private static extern int SetPriorityClassApi(IntPtr hProcess, int dwPriorityClass);
        /// <summary>
        /// Off Windows returns 1 when the priority class was set on the process with that id, 0 on
        /// any exception.
        /// </summary>
        private static int SetPriorityClass(IntPtr hProcess, int dwPriorityClass)
        {
            if (IsWin32) return SetPriorityClassApi(hProcess, dwPriorityClass);
            try { using (var p = System.Diagnostics.Process.GetProcessById((int)hProcess)) p.PriorityClass = (System.Diagnostics.ProcessPriorityClass)dwPriorityClass; return 1; }
            catch (Exception) { return 0; }
        }

        [DllImport("user32.dll", EntryPoint = "GetProp")]
        private static extern int GetPropApi(IntPtr hWnd, string lpString);
        /// <summary>
        /// Off Windows this always returns 0, so CallExe never treats a window as already open and
        /// always takes the launch branch.
        /// </summary>
        private static int GetProp(IntPtr hWnd, string lpString) => IsWin32 ? GetPropApi(hWnd, lpString) : 0;
        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
        private static extern int GetWindowThreadProcessIdApi(IntPtr hWnd, out int lpdwProcessId);
        /// <summary>
        /// The out value is preset to 0 so that, off Windows, callers receive process id 0 instead
        /// of an unassigned value.
        /// </summary>
        private static int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId) { lpdwProcessId = 0; return IsWin32 ? GetWindowThreadProcessIdApi(hWnd, out lpdwProcessId) : 0; }
        /// <summary>
        /// SetForegroundWindow and ShowWindow have no fallback; CallExe reaches them only after
        /// GetProp returned 1, which requires Win32.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// DataBase and Server come from the SQL builder and are empty until
        /// InitializeConnectionString has copied Initial Catalog and Data Source.
        /// </summary>
        public string DataBase { get { return _connectionStringBuilder.InitialCatalog; } }
        public string Server { get { return _connectionStringBuilder.DataSource; } }
        public string ProductNameVersion { get; private set; }
        public string NomeGestore { get; private set; }

        /// <summary>
        /// Order matters: ProductNameVersion feeds the RegistryInfo constructor, and the SQL
        /// builder must exist before InitializeConnectionString writes into it. A false result
        /// there is not checked; the builder then stays empty.
        /// </summary>
        private DMTApplicationGlobals()
        {
            DMTRESOURCELIBLib.Resource oRes = new DMTRESOURCELIBLib.Resource();
            ProductNameVersion = oRes.GetMessage(1368);
            CompanyName = oRes.GetMessage(1316);
            _registryInfo = new RegistryInfo(ProductNameVersion);
            _connectionStringBuilder = new SqlConnectionStringBuilder();
            InitializeConnectionString();

            Assembly mAssembly = Assembly.GetExecutingAssembly();
            NomeGestore = mAssembly.GetName().Name;
        }

        /// <summary>
        /// Lock object guarding the one-time creation of the instance.
        /// </summary>
        private static object syncObject = new object();

        /// <summary>
        /// Volatile so that a thread reading it outside the lock sees a fully constructed object.
        /// </summary>
        private static volatile DMTApplicationGlobals singleton = null;

        public static DMTApplicationGlobals Instance
        {
            get
            {
                // First check skips the lock on every call after creation.
                if (singleton == null)
                {
                    lock (syncObject)
                    {
                        // Second check inside the lock stops two threads that both passed the
                        // first check from each building an instance.
                        if (singleton == null)
                        {
                            singleton = new DMTApplicationGlobals();
                        }
                    }
                }

                return singleton;
            }
        }

        public RegistryInfo RegistryInfo
        {
            get
            {
                return _registryInfo;
            }
        }

        public string CompanyName { get; private set; }

        /// <summary>
        /// Builds a new PrintDocument on each read; its PrinterSettings start on the system default
        /// printer, so the name follows the current default.
        /// </summary>
        public string DefaultPrinterName
        {
            get
            {
                PrintDocument pd = new PrintDocument();
                return pd.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// The builder is created in the constructor, so after construction this yields the
        /// builder's string, empty if initialization failed.
        /// </summary>
        public string ConnectionString{
            get
            {
                if (_connectionStringBuilder != null)
                    return _connectionStringBuilder.ConnectionString;
                return "";
            }
        }

        /// <summary>
        /// Returns "" until InitializeConnectionString gets past its empty-string check and creates
        /// the generic builder.
        /// </summary>
        public string ConnectionStringOleDb
        {
            get
            {
                if (_oleDbBuilder != null)
                    return _oleDbBuilder.ConnectionString;
                return "";
            }
        }

        /// <summary>
        /// Inizializza i valori dell'oggetto connessione partendo dai valori del registro di configurazione.
        /// </summary>
        /// <returns></returns>
        public bool InitializeConnectionString()
        {
            // A missing RegistryInfo or empty registry string returns false before either builder
            // is touched.
            if (_registryInfo == null || _registryInfo.ConnectionString == string.Empty)
                return false;
            // The generic builder parses any key=value list, so the registry string need not be in
            // SqlClient form; it replaces the previous generic builder even if the next check
            // fails.
            _oleDbBuilder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = _registryInfo.ConnectionString };
            // Without Initial Catalog the SQL builder keeps its previous values, while
            // ConnectionStringOleDb already reflects the new string.
            if (!_oleDbBuilder.ContainsKey("Initial Catalog"))
                return false;
            _connectionStringBuilder.DataSource = _oleDbBuilder["Data Source"].ToString();
            _connectionStringBuilder.InitialCatalog = _oleDbBuilder["Initial Catalog"].ToString();
            // Trusted mode removes any stored user and password from the SQL builder so only
            // integrated authentication remains; SQL mode removes the integrated flag and sets
            // explicit credentials.
            if (_registryInfo.TrustedConnection)
            {
                _connectionStringBuilder.IntegratedSecurity = true;
                _connectionStringBuilder.Remove("User ID");
                _connectionStringBuilder.Remove("Password");
            }
            else
            {
                _connectionStringBuilder.Remove("Integrated Security");
                _connectionStringBuilder.UserID = _registryInfo.UserName;
                _connectionStringBuilder.Password = _registryInfo.Password;

                // Credentials are also copied into the generic builder so that
                // ConnectionStringOleDb uses the same login as ConnectionString.
                _oleDbBuilder["User ID"] = _registryInfo.UserName;
                _oleDbBuilder["Password"] = _registryInfo.Password;
            }
            return true;
        }

        /// <summary>
        /// Esegue il programma contenuto nel registro.
        /// </summary>
        /// <param name="idFunzione">Codice funzione</param>
        /// <param name="parent">Riferimento alla finestra chiamante</param>
        /// <param name="idField">ID Id</param>
        /// <returns>0 se riserva per eventuale valore di ritorno.</returns>
        public int CallExe(int idFunzione, IWin32Window parent, int idField)
        {
            // nomeMsg is this executable's assembly name; it is used as the message box title and
            // as a prefix for the handler's client registry section.
            string nomeMsg = NomeGestore;
            string path = this.RegistryInfo.Path;
            // An empty execution path stops before any database access.
            if (path.Length == 0)
            {
                XtraMessageBox.Show(parent, "Percorso di esecuzione non trovato", nomeMsg);
                return 0;
            }

            // Reads the connection string from the singleton, which is this same object since the
            // constructor is private.
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();
                // Follows Funzione to TipoOggetto to Gestore, giving the handler name, entity,
                // function caption and object type for the function id; only the first row is
                // used.
                string SQL = @"SELECT Gestore.IDGestore, Gestore, Entita, Funzione,Funzione.IDTipoOggetto, TipoOggetto.Oggetto " +
                             "FROM Gestore, TipoOggetto, Funzione " +
                             "WHERE Funzione.IDFunzione = @IDFunzione " +
                               "AND Funzione.IDTipoOggetto = TipoOggetto.IDTipoOggetto " +
                               "AND TipoOggetto.IDGestore = Gestore.IDGestore";

                using (SqlCommand command = new SqlCommand(SQL, connection))
                {
                    command.Parameters.AddWithValue("@IDFunzione", idFunzione);
                    DataTable tblGestore = new DataTable();
                    SqlDataAdapter daGestore = new SqlDataAdapter(command);
                    daGestore.Fill(tblGestore);
                    // When no row matches, nothing is shown or launched and the method still
                    // returns 0.
                    if (tblGestore.Rows.Count > 0)
                    {
                        // NULL and empty columns both become string.Empty, so registry values
                        // below are never null.
                        string GestoreName = tblGestore.Rows[0]["Gestore"] != DBNull.Value && (tblGestore.Rows[0]["Gestore"].ToString() != string.Empty)? (string)tblGestore.Rows[0]["Gestore"] : string.Empty ;
                        string EntityName = tblGestore.Rows[0]["Entita"] != DBNull.Value && (tblGestore.Rows[0]["Entita"].ToString() != string.Empty ) ? (string)tblGestore.Rows[0]["Entita"] : string.Empty;
                        string FunctionName = tblGestore.Rows[0]["Funzione"] != DBNull.Value && (tblGestore.Rows[0]["Funzione"].ToString() != string.Empty ) ? (string)tblGestore.Rows[0]["Funzione"] : string.Empty;
                        string ObjectName = tblGestore.Rows[0]["Oggetto"] != DBNull.Value && (tblGestore.Rows[0]["Oggetto"].ToString() != string.Empty ) ? (string)tblGestore.Rows[0]["Oggetto"] : string.Empty;

                        // The column value is cast directly to int, so IDTipoOggetto must come
                        // back as an int; NULL or empty gives 0.
                        int ObjectTypeID = tblGestore.Rows[0]["IDTipoOggetto"] != DBNull.Value && (tblGestore.Rows[0]["IDTipoOggetto"].ToString() != string.Empty) ? (int)tblGestore.Rows[0]["IDTipoOggetto"] : 0;

                        // Asks for branch membership plus any one of the four action rights:
                        // LevelRights is 1 | 32 = 33, so GetRights4User checks UtentePerFiliale
                        // and then returns true if at least one action slot is granted.
                        if (GetRights4User(this.RegistryInfo.IDUser, this.RegistryInfo.IDBranch, ObjectTypeID, (int)EnumLevelRights.lrUserForBranch | (int)EnumLevelRights.lrAtLeastOne))
                        {

                            // Launch parameters go into the section named after the handler, while
                            // Modality and IDField go into the section nomeMsg + GestoreName, the
                            // same name stored under Client.
                            this.RegistryInfo.SetValue(GestoreName, "TableName", EntityName);
                            this.RegistryInfo.SetValue(GestoreName, "Caption", FunctionName);
                            this.RegistryInfo.SetValue(GestoreName, "IDUser", this.RegistryInfo.IDUser.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "UserName", this.RegistryInfo.UserName);
                            this.RegistryInfo.SetValue(GestoreName, "lIDFirm", this.RegistryInfo.IDFirm.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "FirmName", this.RegistryInfo.FirmName);
                            // The password is written through Functions.CryptString, and a null
                            // result is stored as an empty string.
                            string password = Functions.CryptString(this.RegistryInfo.Password);
                            if (password == null)
                                password = "";
                            this.RegistryInfo.SetValue(GestoreName, "Password", password);
                            this.RegistryInfo.SetValue(GestoreName, "Client", nomeMsg + GestoreName);
                            this.RegistryInfo.SetValue(GestoreName, "IDFunction", idFunzione.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "lIDBranch", this.RegistryInfo.IDBranch.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "Branch", this.RegistryInfo.Branch);
                            // An idField of -1 selects mode 1 and deletes IDField, so a record id
                            // left by an earlier call is not read again; any other value selects
                            // mode 2 with that id.
                            if (idField == -1)
                            {
                                this.RegistryInfo.SetValue(nomeMsg + GestoreName, "Modality", "1"); //inserimento
                                this.RegistryInfo.DeleteValue(nomeMsg + GestoreName, "IDField");
                            }
                            else
                            {
                                this.RegistryInfo.SetValue(nomeMsg + GestoreName, "IDField", idField.ToString());
                                this.RegistryInfo.SetValue(nomeMsg + GestoreName, "Modality", "2"); //ricerca o modifica
                            }
                            this.RegistryInfo.SetValue(GestoreName, "IDFunzione", idFunzione.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "IDTipoOggetto", ObjectTypeID.ToString());
                            this.RegistryInfo.SetValue(GestoreName, "lIDActivity", this.RegistryInfo.IDActivity.ToString());
                            this.RegistryInfo.SetValue("MenuSettings", "View2", "2");
                            
                            // Sets the process that owns the parent window to below-normal
                            // priority before the handler runs; the returned priority class is not
                            // used.
                            ProcessPrioritySet(0, parent.Handle.ToInt32(), ProcessPriorities.ppbelownormal);
                            
                                string mGestore = GestoreName;
                                string mApplication = "hExe";
                                // The window handle of a running handler is read from the value
                                // hExe in the handler's section and converted to an int, then to
                                // IntPtr.
                                IntPtr mHandleExe = (IntPtr)Convert.ToInt32(this.RegistryInfo.GetValue(mGestore, mApplication));
                                System.Diagnostics.Process p1 = new System.Diagnostics.Process();

                                // A window carrying the property DMT with value 1 counts as an
                                // open handler instance: it is restored and brought to the
                                // foreground instead of starting a second copy.
                                if (GetProp(mHandleExe, "DMT") == 1)
                                {
                                    ShowWindow(mHandleExe, 9);
                                    SetForegroundWindow(mHandleExe);
                                }
                                else
                                {
                                    // The executable is GestoreName + ".EXE" inside the registry
                                    // execution path.
                                    p1.StartInfo.FileName = System.IO.Path.Combine(path, GestoreName + ".EXE");

                                    if (System.IO.File.Exists(p1.StartInfo.FileName))
                                    {
                                        // Il registro di Mono va su disco solo qualche secondo dopo la scrittura: il gestore lo legge da lì.
                                        foreach (string chiave in new[] { GestoreName, nomeMsg + GestoreName })
                                            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + this.RegistryInfo.Product + @"\" + chiave, true)) key.Flush();
                                        // WaitForExit blocks the calling thread until the handler
                                        // process ends, so CallExe returns only after the handler
                                        // closes.
                                        p1.Start();
                                        p1.WaitForExit();
                                    }
                                    else
                                    {
                                        // A missing executable is reported with its full path, and
                                        // nothing is launched.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Il gestore [{0}] non esiste.", p1.StartInfo.FileName), global::DMTStoragePanel.Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione, non si possiedono i diritti per utilizzare l'applicazione " + ObjectName + ".", global::DMTStoragePanel.Properties.Resources.MessageBoxTitle);
                    }
                }
                // Closes explicitly before the using block disposes the connection.
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            // Returns 0 on every path that completes, whatever was shown or launched.
            return 0;
        }

        /// <summary>
        /// Combines three flags: ret is the branch check (true once the connection opens), rights
        /// becomes true when any checked action is granted, and retAnd becomes false when any
        /// checked action is missing. pRights slots 0 to 3 follow lrModify, lrDelete, lrSelection
        /// and lrPrint.
        /// </summary>
        public bool GetRights4User(int IDUser, int IDBranch, int IDTypeObject, int LevelRights)
        {
            string sql;
            SqlDataReader dtr;
            bool[] pRights = new bool[4] { false, false, false, false };
            bool ret=false;
            bool rights = false;
            bool retAnd = true;
            
            // If Open throws, the exception leaves the method after the finally block disposes the
            // connection; ret is set to true only after a successful open.
            SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString);
            try
            {
                connection.Open();
                ret = true;

                //verifica diritti su filiale
                if ((LevelRights & (int)EnumLevelRights.lrUserForBranch) == (int)EnumLevelRights.lrUserForBranch)
                {
                    // Needs a UtentePerFiliale row for this user and branch; with none, ret
                    // becomes false and the method returns false whatever actions are granted.
                    sql = @"SELECT IDFiliale FROM UtentePerFiliale" +
                               " WHERE IDUtente = @IDUtente";
                              sql += " AND IDFiliale = @IDFiliale";

                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@IDUtente", IDUser);
                        command.Parameters.AddWithValue("@IDFiliale", IDBranch);
                        dtr = command.ExecuteReader();
                        if (!dtr.Read())
                            ret = false;
                        dtr.Close();
                        dtr.Dispose();
                    }
                }

                //verifica diritto su Tipo Oggetto
                if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrModify ) == (int)DMTApplicationGlobals.EnumLevelRights.lrModify ||
                    (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrDelete) == (int)DMTApplicationGlobals.EnumLevelRights.lrDelete ||
                    (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrSelection) == (int)DMTApplicationGlobals.EnumLevelRights.lrSelection ||
                    (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrPrint) == (int)DMTApplicationGlobals.EnumLevelRights.lrPrint ||
                    (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
                {
                    // Text of a subquery selecting the user's non-deleted groups; it is embedded
                    // in the next command and shares its @IDUtente parameter.
                    sql = "SELECT IDGruppo";
                    sql += " FROM UtentePerGruppo";
                    sql += " WHERE IDUtente = @IDUtente";
                    sql += " AND VirtualDelete = 0";

                    // Unions actions granted through the user's groups with those granted to the
                    // user directly, both for this branch; rows for object type 1 count alongside
                    // rows for the requested type.
                    using (SqlCommand command = new SqlCommand("SELECT DISTINCT" +
                            " IDAzione" +
                            " FROM" +
                            " AbilitaPerTipoOggettoPerGruppo" +
                            " WHERE" +
                            " VirtualDelete = 0" +
                            " AND IDTipoOggetto IN (1,@IDTipoOggetto)" +
                            " AND IDFiliale = @IDFiliale" +
                            " AND IDGruppo IN ( " + sql + " ) " +
                            " UNION " +
                            "SELECT DISTINCT" +
                            " IDAzione" +
                            " FROM" +
                            " AbilitaPerTipoOggettoPerUtente" +
                            " WHERE" +
                            " VirtualDelete = 0" +
                            " AND IDTipoOggetto IN (1,@IDTipoOggetto)" +
                            " AND IDFiliale = @IDFiliale" +
                            " AND IDUtente = @IDUtente", connection))
                    {
                        command.Parameters.AddWithValue("@IDTipoOggetto", IDTypeObject);
                        command.Parameters.AddWithValue("@IDFiliale", IDBranch);
                        command.Parameters.AddWithValue("@IDUtente", IDUser);
                        dtr = command.ExecuteReader();

                        while (dtr.Read())
                        {
                            // IDAzione 1 grants all four slots; any other value k sets slot k - 1,
                            // so IDAzione 3 sets pRights[2], which lrSelection checks.
                            if (Convert.ToInt32(dtr["IDAzione"]) == 1)   //tutte le voci
                            {
                                pRights[0] = true;
                                pRights[1] = true;
                                pRights[2] = true;
                                pRights[3] = true;
                            }
                            else
                                pRights[Convert.ToInt32(dtr[0]) - 1] = true;
                        }
                        dtr.Close();
                        dtr.Dispose();
                    }

                    #region Rights Verify
                    // Each slot is checked when its own flag or lrAtLeastOne is requested; with
                    // lrAtLeastOne all four are checked.
                    if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrModify) == (int)DMTApplicationGlobals.EnumLevelRights.lrModify || (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
                    {
                        if (pRights[0])
                            rights = true;
                        else
                            retAnd = false;
                    }
                    if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrDelete) == (int)DMTApplicationGlobals.EnumLevelRights.lrDelete || (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
                    {
                        if (pRights[1])
                            rights = true;
                        else
                            retAnd = false;
                    }
                    if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrSelection) == (int)DMTApplicationGlobals.EnumLevelRights.lrSelection || (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
                    {
                        if (pRights[2])
                            rights = true;
                        else
                            retAnd = false;
                    }
                    if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrPrint) == (int)DMTApplicationGlobals.EnumLevelRights.lrPrint || (LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
                    {
                        if (pRights[3])
                            rights = true;
                        else
                            retAnd = false;
                    }
                    #endregion Rights Verify
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            finally
            {
                if (connection != null)
                    ((IDisposable)connection).Dispose();
            }
            // Example with LevelRights 33, a branch row and only IDAzione 3: rights and ret are
            // true, so the result is true. With LevelRights 1 no action query runs, retAnd stays
            // true and the result equals the branch check. With LevelRights 0 the result is true
            // once the connection opened.
            if ((LevelRights & (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne) == (int)DMTApplicationGlobals.EnumLevelRights.lrAtLeastOne)
            {
                return (rights && ret);
            }
            else
            {
                return (retAnd && ret);
            }
        }

        /// <summary>
        /// Resolves the target process and applies Priority to it, returning the priority class
        /// read back afterwards.
        /// </summary>
        private int ProcessPrioritySet(int ProcessID, int hWnd, ProcessPriorities Priority)
        {
            int hProcess = 0;
            int f = 0;
            // ProcessID 0 means: use the process owning hWnd, or the current process when hWnd is
            // also 0.
            if (ProcessID == 0)
            {
                if (hWnd != 0)
                {
                    GetWindowThreadProcessId((IntPtr)hWnd, out ProcessID);
                }
                else
                {
                    ProcessID = GetCurrentProcessId();
                }
            }
            // Opens with access mask 0x600 and sets the priority when the result is non-negative;
            // otherwise reopens with mask 0x400 and only reads the priority.
            hProcess = OpenProcess(0x600, 0, ProcessID);
            if (hProcess >= 0)
            {
                SetPriorityClass((IntPtr)hProcess, Convert.ToInt32(Priority));
            }
            else
            {
                hProcess = OpenProcess(0x400, 0, ProcessID);
            }
            // Reads the priority class through whichever handle was obtained, then closes that
            // handle; off Windows the handle is a process id and closing does nothing.
            f = GetPriorityClass((IntPtr)hProcess);
            CloseHandle((IntPtr)hProcess);
            return f;
        }
    }
}
