/*
 * Starts the suite's companion programs from a menu and supports that with helpers for SQL
 * literals, connection strings, registry settings, user rights and Win32 process and window
 * control. ExecuteLeaveObject and CallExe follow one path. They first try to bring back a window
 * whose handle is stored in the registry, then check rights with GetRights4User. Next they write
 * the launch context (user, branch, firm, function, the password passed through CryptString) into
 * VB registry settings under the "DMT Professional v3.9" key. Finally they start the program
 * through RunUpdate, ExecuteProcess or Interaction.Shell. Those registry settings are the shared
 * state, and every launcher reads the PATH value that CreateRegistryVoices writes on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

using log4net;

namespace Lorbemex.OBRAZO.VisualBasic
{
    static partial class ModuleLegacy
    {
        public const int ANSI = 0;
        public const int JET = 1;
        /// <summary>
        /// Gestore OID that marks table-based objects. RestoreApplication and CallExe use it to
        /// look up the window handle under the table's section and the hTableCall value instead of
        /// hExe.
        /// </summary>
        public const int IDTABLES = 28;

        /// <summary>
        /// One shared instance for the whole process, created when the class is first used.
        /// </summary>
        public static Semaforo.dmtSemaphore objSem = new Semaforo.dmtSemaphore(); // CLSID 1A512EDC-5B59-11D1-A8E2-004005252C5F

        /// <summary>
        /// Read back through LastMessage; it stays null until something assigns it.
        /// </summary>
        private static string mLastMessage;

        /// <summary>
        /// Logger named after the declaring type, so entries from the helpers below share one
        /// log4net category.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Turns a value into a quoted SQL string literal by doubling embedded single quotes, so
        /// O'Brien becomes 'O''Brien'. DBNull gives the bare word Null, which goes into SQL text
        /// unquoted. The result is for concatenation into SQL text and for the messages of
        /// GetUserRegionalSettingsInfo.
        /// </summary>
        public static string NormString(object vStr)
        {
            string functionReturnValue = default;
            if (Information.IsDBNull(vStr))
            {
                functionReturnValue = "Null";
            }
            else
            {
                // Quotes are doubled before wrapping, so the literal's own delimiters are not
                // doubled.
                vStr = Strings.Replace(Conversions.ToString(vStr), "'", "''");
                functionReturnValue = Conversions.ToString("'" + vStr + "'");
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Turns a date into a quoted SQL literal in the fixed month/day/year 24-hour layout,
        /// independent of the user's regional settings. An empty string, DBNull or null all give
        /// the unquoted word Null.
        /// </summary>
        public static object NormDate(object vDate)
        {
            object functionReturnValue = default;
            // Only an actual empty string counts here; a string of spaces falls through to the
            // formatting branch.
            if (vDate is string && Operators.ConditionalCompareObjectEqual(vDate, "", false))
            {
                functionReturnValue = "Null";
            }
            else if ((Information.IsDBNull(vDate)) | Information.IsNothing(vDate))
            {
                functionReturnValue = "Null";
            }
            else
            {
                // The format string uses ':' as the time separator. The Format call can still emit
                // the locale's own separator, for example 14.05.09 under a locale whose time
                // separator is a dot.
                functionReturnValue = "'" + Strings.Format(vDate, "MM/dd/yyyy HH:mm:ss") + "'";
                // Turns every dot into a colon, so 14.05.09 becomes 14:05:09. Any other dot in the
                // formatted text is replaced too.
                functionReturnValue = Strings.Replace(Conversions.ToString(functionReturnValue), ".", ":");
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Compares four locale settings of the current user with the values the program expects:
        /// ',' as decimal separator, '.' as digit grouping, dd/MM/yyyy as short date and '/' as
        /// date separator. For each mismatch it appends an Italian message with the current and the
        /// expected value, separated by spaces. All four matching gives an empty string. With '.'
        /// as the decimal separator the result starts "Separatore decimale: '.' Valore corretto:
        /// ','".
        /// </summary>
        public static string GetUserRegionalSettingsInfo()
        {
            string GetUserRegionalSettingsInfo = default;
            string sLocaleName;
            int lLocaleID;
            int lBuffLen;
            sLocaleName = "";
            GetUserRegionalSettingsInfo = string.Empty;
            // The user default LCID is used for all four queries, so the check follows the user's
            // settings and not the system locale.
            lLocaleID = ModuleWin32.GetUserDefaultLCID();
            // The first call passes an empty buffer, and only its return value is used, as the
            // buffer length. A zero result skips this setting without adding a message.
            lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SDECIMAL, ref sLocaleName, Strings.Len(sLocaleName));
            if (lBuffLen != 0)
            {
                // The second call fills a buffer sized from the first. The returned count includes
                // the terminating null, so Left(len - 1) below keeps only the text.
                sLocaleName = Strings.Space(lBuffLen);
                lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SDECIMAL, ref sLocaleName, Strings.Len(sLocaleName));
                if (lBuffLen != 0)
                {
                    // Binary, case-sensitive comparison. Anything other than exactly "," counts as
                    // a mismatch.
                    if (Operators.CompareString(Strings.Left(sLocaleName, checked(lBuffLen - 1)), ",", false) != 0)
                    {
                        GetUserRegionalSettingsInfo = "Separatore decimale: " + NormString(Strings.Left(sLocaleName, checked(lBuffLen - 1)));
                        GetUserRegionalSettingsInfo += " ";
                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Valore corretto: " + NormString(",");
                    }
                }
            }

            sLocaleName = "";
            lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_STHOUSAND, ref sLocaleName, Strings.Len(sLocaleName));
            if (lBuffLen != 0)
            {
                sLocaleName = Strings.Space(lBuffLen);
                lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_STHOUSAND, ref sLocaleName, Strings.Len(sLocaleName));
                if (lBuffLen != 0)
                {
                    if (Operators.CompareString(Strings.Left(sLocaleName, checked(lBuffLen - 1)), ".", false) != 0)
                    {
                        // A space is added before each section only when an earlier one was
                        // written, so the result never starts with a space.
                        if (Strings.Len(GetUserRegionalSettingsInfo) > 0)
                        {
                            GetUserRegionalSettingsInfo += " ";
                        }

                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Simbolo raggruppamento cifre: " + NormString(Strings.Left(sLocaleName, checked(lBuffLen - 1)));
                        GetUserRegionalSettingsInfo += " ";
                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Valore corretto: " + NormString(".");
                    }
                }
            }

            sLocaleName = "";
            lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SSHORTDATE, ref sLocaleName, Strings.Len(sLocaleName));
            if (lBuffLen != 0)
            {
                sLocaleName = Strings.Space(lBuffLen);
                lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SSHORTDATE, ref sLocaleName, Strings.Len(sLocaleName));
                if (lBuffLen != 0)
                {
                    // Both sides are upper-cased, so "dd/MM/yyyy" and "DD/MM/YYYY" both pass.
                    // "d/M/yyyy" does not pass.
                    if (Operators.CompareString(Strings.UCase(Strings.Left(sLocaleName, checked(lBuffLen - 1))), "DD/MM/YYYY", false) != 0)
                    {
                        if (Strings.Len(GetUserRegionalSettingsInfo) > 0)
                        {
                            GetUserRegionalSettingsInfo += " ";
                        }

                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Formato data breve: " + NormString(Strings.Left(sLocaleName, checked(lBuffLen - 1)));
                        GetUserRegionalSettingsInfo += " ";
                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Valore corretto: " + NormString("dd/MM/yyyy");
                    }
                }
            }

            sLocaleName = "";
            lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SDATE, ref sLocaleName, Strings.Len(sLocaleName));
            if (lBuffLen != 0)
            {
                sLocaleName = Strings.Space(lBuffLen);
                lBuffLen = ModuleWin32.GetLocaleInfo(checked((uint)lLocaleID), (uint)ModuleWin32.LOCALE_SDATE, ref sLocaleName, Strings.Len(sLocaleName));
                if (lBuffLen != 0)
                {
                    if (Operators.CompareString(Strings.Left(sLocaleName, checked(lBuffLen - 1)), "/", false) != 0)
                    {
                        if (Strings.Len(GetUserRegionalSettingsInfo) > 0)
                        {
                            GetUserRegionalSettingsInfo += " ";
                        }

                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Separatore data: " + NormString(Strings.Left(sLocaleName, checked(lBuffLen - 1)));
                        GetUserRegionalSettingsInfo += " ";
                        GetUserRegionalSettingsInfo = GetUserRegionalSettingsInfo + "Valore corretto: " + NormString("/");
                    }
                }
            }

            return GetUserRegionalSettingsInfo;
        }

        /// <summary>
        /// Runs only when the Path value under MenuSettings is empty, so it runs on first use and
        /// does nothing afterwards. It copies SerialNumber and DBType from the machine-wide key
        /// into the user's VB settings and stores appPath as the program path. From that path it
        /// derives the Reports folder used for both Report and Dictionary.
        /// </summary>
        public static void CreateRegistryVoices(string appPath)
        {
            string GeneralReg = @"HKEY_LOCAL_MACHINE\Software\VB and VBA Program Settings\DMT Professional v3.9\MenuSettings";
            string Path;
            string sTemp;
            string sKey = "DMT Professional v3.9";

            // CHECK IF IS FIRST TIME USE
            Path = Conversions.ToString(Interaction.GetSetting(sKey, "MenuSettings", "Path", ""));
            if (Operators.CompareString(Path, "", false) == 0)
            {
                if (log.IsInfoEnabled)
                    log.Info("CreateRegistryVoices()");

                Path = appPath;
                // Registry.GetValue gives the supplied default ("" or 0) when the value is
                // missing. It gives null when the machine-wide key itself is missing, and
                // Conversions.ToString turns that null into an empty string.
                Interaction.SaveSetting(sKey, "MenuSettings", "SerialNumber", Conversions.ToString(Microsoft.Win32.Registry.GetValue(GeneralReg, "SerialNumber", "")));
                Interaction.SaveSetting(sKey, "MenuSettings", "DBType", Conversions.ToString(Microsoft.Win32.Registry.GetValue(GeneralReg, "DBType", 0)));
                Interaction.SaveSetting(sKey, "MenuSettings", "Path", Path);
                // Drops the last four characters and appends \Reports, so C:\App\Bin becomes
                // C:\App\Reports. A path shorter than four characters gives a negative length, and
                // Strings.Left throws for that.
                sTemp = Strings.Left(Path, checked(Strings.Len(Path) - 4)) + @"\Reports";
                Interaction.SaveSetting(sKey, "MenuSettings", "Report", sTemp);
                Interaction.SaveSetting(sKey, "MenuSettings", "Dictionary", sTemp);
                Interaction.SaveSetting(sKey, @"MenuSettings\Assistant", "Path", Path);
            }
        }

        /// <summary>
        /// Opens the program behind a menu function. It first tries to reactivate a window that is
        /// already running, then checks rights and writes the launch context to the registry under
        /// the program's name. The four update and import tools are run and waited on. Any other
        /// program first passes a version and component gate and is then started by ExecuteProcess.
        /// Every refusal shows a message or just returns; nothing is thrown on purpose.
        /// </summary>
        public static void ExecuteLeaveObject(string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione)
        {
            string sKey = "DMT Professional v3.9";
            // Called before the restore and rights checks, so it runs even when no program gets
            // started.
            SetPermissionReadOnly(connectionString, utente);
            string Path = Conversions.ToString(Interaction.GetSetting(sKey, "MenuSettings", "PATH", ""));
            // Written on every call, whatever the later outcome.
            Interaction.SaveSetting(sKey, "MenuSettings", "View2", "2");
            string Caption = funzione.Nome;
            string ObjectName = funzione.TipoOggetto.Gestore.Nome;
            string TableName = funzione.TipoOggetto.Entità;
            int v_IDFunction = funzione.OID;
        
            // GESTIONE RIAVVIO
            if (!RestoreApplication(funzione))
            {
                // GESTIONE PERMESSI
                if (!GetRights4User(connectionString, utente.OID, filiale.OID, funzione.TipoOggetto.OID, (long)(EnumLevelRights.lrUserForBranch | EnumLevelRights.lrAtLeastOne)))
                {
                    MessageBox.Show("Attenzione, non si possiedono i diritti per utilizzare l'applicazione " + funzione.TipoOggetto.Nome + ".", sKey);
                    return;
                }

                string FileName;
                // Only DBUP gets ".exe" in the section name, so its settings are stored under
                // "DBUP.exe". The other programs use the bare object name.
                if (Operators.CompareString(Strings.UCase(ObjectName), "DBUP", false) == 0)
                {
                    FileName = ObjectName + ".exe";
                }
                else
                {
                    FileName = ObjectName;
                }

                // These values are written before the update branches and before the version gate,
                // so they stay in place even when the program is then refused.
                Interaction.SaveSetting(sKey, FileName, "IDUser", Conversions.ToString(utente.OID));
                Interaction.SaveSetting(sKey, FileName, "UserName", utente.Nome);
                Interaction.SaveSetting(sKey, FileName, "Password", CryptString(Strings.Trim(utente.Password)));
                Interaction.SaveSetting(sKey, FileName, "lIDBranch", Conversions.ToString(filiale.OID));
                Interaction.SaveSetting(sKey, FileName, "lIDActivity", Conversions.ToString(filiale.Attivita.OID));
                Interaction.SaveSetting(sKey, FileName, "Caption", Caption);
                Interaction.SaveSetting(sKey, FileName, "lIDFirm", Conversions.ToString(filiale.Attivita.Azienda.OID));
                Interaction.SaveSetting(sKey, FileName, "FirmName", filiale.Attivita.Azienda.Descrizione);
                Interaction.SaveSetting(sKey, FileName, "TableName", TableName);
                Interaction.SaveSetting(sKey, FileName, "IDFunction", Conversions.ToString(v_IDFunction));
                Interaction.SaveSetting(sKey, FileName, "Branch", filiale.Descrizione);

                // Built from the PATH setting; if that setting is empty the path starts with a
                // backslash.
                string ExecutablePath = Path + "\\" + ObjectName;

                // GESTIONE UPDATE
                if (Operators.CompareString(Strings.UCase(ObjectName), "DBUP", false) == 0)
                {
                    RunUpdate("DBUp.exe");
                    return;
                }
                else if (Operators.CompareString(Strings.UCase(ObjectName), "IMPAZIENDA", false) == 0)
                {
                    RunUpdate("IMPAZIENDA.exe");
                    return;
                }
                else if (Operators.CompareString(Strings.UCase(ObjectName), "IMPDATIAZIENDA", false) == 0)
                {
                    RunUpdate("IMPDATIAZIENDA.exe");
                    return;
                }
                else if (Operators.CompareString(Strings.UCase(ObjectName), "GESTCAMPI", false) == 0)
                {
                    RunUpdate("GESTCAMPI.exe");
                    return;
                }

                // IF PRODUCT IS DEMO NOT RUN OBJECT 
                var Version = new Versioning();
                byte iType;
                // A product type of 0 counts as the demo version, the same test IsDemoVersion
                // uses, and -1 means the type could not be determined.
                var IsDemoVersion = checked((int)Version.GetProductVersionType(connectionString));
                if (IsDemoVersion == -1)
                {
                    MessageBox.Show("Impossibile riconoscere la versione del programma.", "DMT Professional v3.9");
                    return;
                }

                iType = 0;
                // iType is always 0 at this point, so this branch is the one taken.
                if (iType == 0 | IsDemoVersion == 0)
                {
                    // MANGEST, MANTIPOG and WIZFUNC go on only when CheckComponentDTKePRO
                    // succeeds. Every other name goes on without that call because of the
                    // short-circuit ||. When the check fails, the method returns without a
                    // message.
                    if (!(Operators.CompareString(Strings.UCase(ObjectName), "MANGEST", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "MANTIPOG", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "WIZFUNC", false) == 0) || CheckComponentDTKePRO(connectionString, FileName))
                    {
                        // '|' and '&' bind tighter than '&&', so this reads: (MODLAYOU or
                        // IMEXMODELLI) and (CheckComponentPRO fails, or the name is IMEXMODELLI in
                        // the demo). A true result blocks the launch. MODLAYOU without the
                        // component returns silently, and only the IMEXMODELLI demo case shows a
                        // message.
                        if ((Operators.CompareString(Strings.UCase(ObjectName), "MODLAYOU", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) && !CheckComponentPRO(connectionString, FileName) | (Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) & (IsDemoVersion == 0))
                        {
                            if ((Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) & (IsDemoVersion == 0))
                            {
                                MessageBox.Show("Funzione non abilitata per questa versione.", "DMT Professional v3.9");
                                return;                                
                            }
                        }
                        else
                        {
                            // Reached by every name except a blocked MODLAYOU or IMEXMODELLI. The
                            // working folder is the program path.
                            ExecuteProcess(parent, ExecutablePath, Path);
                            return;
                        }
                    }
                }
                else if (iType == 1)
                {
                    ExecuteProcess(parent, ExecutablePath, Path);
                }
            }
        }

        /// <summary>
        /// Bit flags combined with '|'. GetRights4User tests each bit separately. lrAtLeastOne
        /// switches the result from needing all requested rights to needing any one of them.
        /// Callers pass lrUserForBranch | lrAtLeastOne, which is 33.
        /// </summary>
        public enum EnumLevelRights
        {
            lrUserForBranch = 1,
            lrModify = 2,
            lrDelete = 4,
            lrSelection = 8,
            lrPrint = 16,
            lrAtLeastOne = 32
        }

        /// <summary>
        /// Turns a SqlClient connection string into one for the SQLOLEDB provider by prefixing the
        /// provider and rewriting integrated security. With "Data Source=srv;Initial
        /// Catalog=db;Integrated Security=True" the result is "PROVIDER=SQLOLEDB.1;Data
        /// Source=srv;Initial Catalog=db;Integrated Security=SSPI;". Every kept part gets a
        /// trailing ';'.
        /// </summary>
        public static string GetOledbConnectionString(string connectionString)
        {
            string functionReturnValue = default;

            StringBuilder oledbConnString = new StringBuilder("PROVIDER=SQLOLEDB.1;");
            string s;

            // Split
            var connParms = connectionString.Split(';');
            // The split is plain text on ';', so a trailing ';' in the input yields an empty last
            // part and a doubled ";;" at the end. Quoted values that contain ';' are split too.
            for (int i = 0, loopTo = connParms.Length - 1; i <= loopTo; i++)
            {
                s = connParms[i];

                // Remove unsupported integrated security property
                if (!s.ToUpper().Contains("INTEGRATED SECURITY=FALSE"))
                {
                    if (s.ToUpper().Contains("INTEGRATED SECURITY=TRUE"))
                    {
                        s = "Integrated Security=SSPI";
                    }

                    oledbConnString.AppendFormat("{0};", s);
                }
            }

            functionReturnValue = oledbConnString.ToString();
            if (log.IsInfoEnabled)
                log.Info("GetOledbConnectionString(connectionString)");

            return functionReturnValue;
        }

        /// <summary>
        /// Same rewrite as GetOledbConnectionString, with a lower-case provider prefix. Integrated
        /// security set to true becomes "Trusted_Connection=Yes" instead of SSPI, and a part set to
        /// false is dropped.
        /// </summary>
        public static string GetDmtADOConnectionString(string connectionString)
        {
            string functionReturnValue = default;

            StringBuilder dmtADOConnString = new StringBuilder("provider=sqloledb.1;");
            string s;

            // Split
            var connParms = connectionString.Split(';');
            for (int i = 0, loopTo = connParms.Length - 1; i <= loopTo; i++)
            {
                s = connParms[i];

                // Remove unsupported integrated security property
                if (!s.ToLower().Contains("integrated security=false"))
                {
                    if (s.ToLower().Contains("integrated security=true"))
                    {
                        s = "Trusted_Connection=Yes";
                    }

                    dmtADOConnString.AppendFormat("{0};", s);
                }
            }

            functionReturnValue = dmtADOConnString.ToString();
            if (log.IsInfoEnabled)
                log.Info("GetDmtADOConnectionString(connectionString)");

            return functionReturnValue;
        }

        /// <summary>
        /// True only when the product type is 0. The -1 that ExecuteLeaveObject treats as unknown,
        /// and any other value, give false.
        /// </summary>
        public static bool IsDemoVersion(string connectionString)
        {
            Versioning versioning = new Versioning();
            bool functionReturnValue = default;
            if (versioning.GetProductVersionType(connectionString) == 0)
            {
                functionReturnValue = true;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Runs the text as given on the caller's connection, which must already be open. The
        /// caller keeps ownership of the connection.
        /// </summary>
        public static void ExecuteNonQuery(string sSql, SqlConnection sqlConnection)
        {
            SqlCommand sqlCommand = new SqlCommand(sSql, sqlConnection);
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true when a window for this function is already running and was brought forward,
        /// and the caller then starts nothing new. It first looks for the program's hExe handle. If
        /// none is live, it looks at the section that fits the object kind and also requires the
        /// stored IDFunction to equal this function's OID. A missing value reads as "0", and
        /// IsWindow rejects that.
        /// </summary>
        public static bool RestoreApplication(Funzione funzione)
        {
            bool functionReturnValue = default;
            const string sKey = "DMT Professional v3.9";
            long hExe;

            // GESTIONE RIAVVIO CHIAMATA SULLA FINESTRA DA  VISUALIZZARE
            hExe = Conversions.ToLong(Interaction.GetSetting(sKey, funzione.TipoOggetto.Gestore.Nome, "hExe", "0"));
            // Any live window handle under the program's section counts as a match here, without
            // checking which function it was opened for.
            if (ModuleWin32.IsWindow((IntPtr)hExe))
            {
                // DISPOSIZIONE DEL FORM E SET DEL FOCUS
                if (Operators.CompareString(Strings.UCase(funzione.TipoOggetto.Gestore.Nome), "ESTRATTOCONTO", false) != 0)
                {
                    // The flag is written only in this first branch and not in the table branch
                    // below.
                    Interaction.SaveSetting(sKey, funzione.TipoOggetto.Gestore.Nome, "ActivationFromMenu", "1");
                    ModuleWin32.ShowWindow((IntPtr)hExe, 13);
                    ModuleWin32.SetForegroundWindow((IntPtr)hExe);
                }

                functionReturnValue = true;
                return functionReturnValue;
            }
            else
            {
                string sSection, sSetting;

                // GESTIONE RIAVVIO CHIAMATA SULLA FINESTRA DA INSERIRE IN AUTOMATICO
                if (funzione.TipoOggetto.Gestore.OID == IDTABLES)
                {
                    sSection = funzione.TipoOggetto.Entità;
                    sSetting = "hTableCall";
                }
                else
                {
                    sSection = funzione.TipoOggetto.Gestore.Nome;
                    sSetting = "hExe";
                }

                hExe = Conversions.ToLong(Interaction.GetSetting(sKey, sSection, sSetting, "0"));
                // Reopened only for the same function; a live window opened for another function
                // leaves the result false, so the caller starts a new one.
                if (ModuleWin32.IsWindow((IntPtr)hExe) && Conversions.ToDouble(Interaction.GetSetting(sKey, sSection, "IDFunction", "0")) == funzione.OID)
                {
                    // DISPOSIZIONE DEL FORM E SET DEL FOCUS
                    if (Operators.CompareString(Strings.UCase(funzione.TipoOggetto.Gestore.Nome), "ESTRATTOCONTO", false) != 0)
                    {
                        ModuleWin32.ShowWindow((IntPtr)hExe, 13);
                        ModuleWin32.SetForegroundWindow((IntPtr)hExe);
                    }

                    functionReturnValue = true;
                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Starts a tool from the PATH folder and blocks the calling thread until it ends or the
        /// wait runs out. If Shell returns 0, nothing is waited on.
        /// </summary>
        public static void RunUpdate(string sName)
        {
            const string sKey = "DMT Professional v3.9";

            if (log.IsInfoEnabled)
                log.InfoFormat("RunUpdate():{0}", sName);

            // Shell returns the new process ID, so the process can be opened and waited on by ID
            // below.
            double dblShellOut = Interaction.Shell(Interaction.GetSetting(sKey, "MenuSettings", "PATH", "") + "\\" + sName, AppWinStyle.NormalFocus, false);
            if (dblShellOut != 0.0)
            {
                // Only the synchronize access right is asked for, which is enough to wait on the
                // process. A zero handle skips the wait.
                var hProcess = (long)ModuleWin32.OpenProcess(ModuleWin32.Process_Synchronize, 0, checked((int)Math.Round(dblShellOut)));
                if (hProcess != 0L)
                {
                    // 0xFFFF milliseconds is 65535 ms, so the caller waits at most about 65.5
                    // seconds whether the tool has finished or not.
                    ModuleWin32.WaitForSingleObject((IntPtr)hProcess, 0xFFFF);
                    ModuleWin32.CloseHandle((IntPtr)hProcess);
                }
            }
        }

        /// <summary>
        /// Starts FileName with the given working folder. When the HighPriorityProcess setting is
        /// nonzero, it goes through "cmd /c start/high" so the program runs in the high priority
        /// class. Otherwise, or when no short path can be built, it uses a plain ShellExecute.
        /// </summary>
        public static void ExecuteProcess(IWin32Window parent, string FileName, string path)
        {
            // EXECUTE PROCESS WITH HIGH PRIORITY IF REQUESTED
            if (Conversion.Val(Interaction.GetSetting("DMT Professional v3.9", "MenuSettings", "HighPriorityProcess", Conversions.ToString(0))) != 0.0)
            {
                // The test is case-insensitive and matches ".exe" anywhere in the path, not only
                // at the end.
                if (Strings.InStr(1, FileName, ".exe", CompareMethod.Text) == 0)
                {
                    FileName += ".exe";
                }

                // 32767 characters is the Win32 limit for an extended-length path, so the buffer
                // can hold any result.
                StringBuilder shortPath = new StringBuilder(32767);

                // The 8.3 short path has no spaces, so it can go into the cmd command line
                // unquoted. A return of 0 means no short path was made, for example when the file
                // does not exist, and the code falls back to the normal start.
                if (ModuleWin32.GetShortPathName(FileName, shortPath, shortPath.Capacity) != 0)
                {
                    string shortFileName;
                    shortFileName = shortPath.ToString();
                    // The last argument, 0, hides the cmd window; only the started program shows.
                    // The result is not checked.
                    var result = ModuleWin32.ShellExecute(parent.Handle, "open", "cmd.exe", " /c start/high " + shortFileName, path, 0);
                }
                else
                {
                    _ = ModuleWin32.ShellExecute(parent.Handle, "open", FileName, "", path, 1); // start SW_SHOWNORMAL
                }
            }
            else
            {
                _ = ModuleWin32.ShellExecute(parent.Handle, "open", FileName, "", path, 1);  // start SW_SHOWNORMAL
            }
        }

        /// <summary>
        /// Asks another window to close and reports whether it did. The window is marked with the
        /// LorbemexClosing property, brought forward and sent WM_CLOSE. The method then pumps
        /// messages for five seconds. If the window's DMT property still reads 1 afterwards, the
        /// close is taken as refused.
        /// </summary>
        public static bool CloseApplication(IntPtr hWnd)
        {
            // Set before WM_CLOSE so the property is already in place when the target handles the
            // message.
            ModuleWin32.SetProp((int)hWnd, "LorbemexClosing", 1);
            ModuleWin32.ShowWindow(hWnd, ModuleWin32.SW_RESTORE);
            ModuleWin32.SetForegroundWindow(hWnd);
            // Posted rather than sent, so the call returns at once and the wait loop below gives
            // the target time to react.
            ModuleWin32.PostMessage(hWnd, ModuleWin32.WM_CLOSE, 0, 0);
            Application.DoEvents();
            // Busy loop of 5000 ms that keeps this UI responsive through DoEvents; it always runs
            // the full five seconds, even when the window closes sooner.
            long lTickCount = ModuleWin32.GetTickCount();
            while (checked(ModuleWin32.GetTickCount() - lTickCount) <= 5000L)
            {
                Application.DoEvents();
            }

            bool functionReturnValue = default;
            // The DMT property is 1 only while the window that carries it is still there, so 1
            // means not closed and false is returned.
            if (ModuleWin32.GetProp(hWnd, "DMT") == 1)
            {
                functionReturnValue = false;
            }
            else
            {
                functionReturnValue = true;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Starts or reactivates a program for a function on behalf of a calling client, for
        /// example to open a record. sClientName + ObjectName names a per-client section that holds
        /// Modality, IDField and IDTipoAnagrafica. The shared launch context goes under the
        /// program's own section. When a live window with the DMT property exists, that window is
        /// brought forward instead of starting a second copy.
        /// </summary>
        public static long CallExe(string connectionString, IWin32Window parent, string appName, Utente utente, Funzione funzione, Filiale filiale, long lIDField = -1L, object vClientName = null, TipoAnagrafica tipoAnagrafica = TipoAnagrafica.NonDefinito)
        {
            long functionReturnValue = default;
            const string sKey = "DMT Professional v3.9";
            string sPath;
            string Caption, ObjectName, TableName;
            long Handle;
            string sSection;
            string sSetting;
            string sClientName;
            long idType;

            // Without a client name the application name is used, both as message caption and as
            // the prefix of the per-client section.
            if (vClientName is null)
            {
                sClientName = appName;
            }
            else
            {
                sClientName = Conversions.ToString(vClientName);
            }

            sPath = Conversions.ToString(Interaction.GetSetting(sKey, "MenuSettings", "PATH", ""));
            // An empty PATH only shows a message; nothing is written or started.
            if (Strings.Len(sPath) == 0)
            {
                MessageBox.Show(parent, "Persorso di esecuzione non trovato", sClientName);
            }
            else
            {
                ObjectName = funzione.TipoOggetto.Gestore.Nome;
                TableName = funzione.TipoOggetto.Entità;
                Caption = funzione.Nome;
                idType = funzione.TipoOggetto.OID;
                // Same rights test as ExecuteLeaveObject: the user must belong to the branch and
                // hold at least one action on the object type.
                if (!GetRights4User(connectionString, utente.OID, filiale.OID, idType, (long)(EnumLevelRights.lrUserForBranch | EnumLevelRights.lrAtLeastOne)))
                {
                    MessageBox.Show("Attenzione, non si possiedono i diritti per utilizzare l'applicazione " + funzione.TipoOggetto.Nome + ".", sClientName);
                    return functionReturnValue;
                }

                Interaction.SaveSetting(sKey, ObjectName, "TableName", TableName);
                Interaction.SaveSetting(sKey, ObjectName, "Caption", Caption);
                Interaction.SaveSetting(sKey, ObjectName, "IDUser", Conversions.ToString(utente.OID));
                Interaction.SaveSetting(sKey, ObjectName, "UserName", utente.Nome);
                Interaction.SaveSetting(sKey, ObjectName, "lIDFirm", Conversions.ToString(filiale.Attivita.Azienda.OID));
                // FirmName is copied from the client's own section and not taken from filiale, so
                // it is empty if the client never stored one.
                Interaction.SaveSetting(sKey, ObjectName, "FirmName", Interaction.GetSetting(sKey, sClientName, "FirmName", ""));
                Interaction.SaveSetting(sKey, ObjectName, "Password", CryptString(Strings.Trim(utente.Password)));
                // Tells the started program which per-client section to read.
                Interaction.SaveSetting(sKey, ObjectName, "Client", sClientName + ObjectName);
                Interaction.SaveSetting(sKey, ObjectName, "IDFunction", Conversions.ToString(funzione.OID));
                Interaction.SaveSetting(sKey, ObjectName, "lIDBranch", Conversions.ToString(filiale.OID));
                Interaction.SaveSetting(sKey, ObjectName, "Branch", filiale.Descrizione);
                // -1 is the default and means no record. Modality 1 is written, and an IDField
                // left from an earlier call is removed. Any other value is stored as IDField with
                // Modality 2.
                if (lIDField == -1L)
                {
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "Modality", Conversions.ToString(1));
                    // DeleteRegistrySetting swallows the error raised when the value does not
                    // exist, so this is safe to run every time.
                    DeleteRegistrySetting(sKey, sClientName + ObjectName, "IDField");
                }
                else
                {
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "IDField", Conversions.ToString(lIDField));
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "Modality", Conversions.ToString(2));
                }

                // Cliente maps to 2, Fornitore to 3 and Agente to 4. Any other value writes
                // nothing, so a value from an earlier call stays.
                if (tipoAnagrafica == TipoAnagrafica.Cliente)
                {
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "IDTipoAnagrafica", Conversions.ToString(2));
                }
                else if (tipoAnagrafica == TipoAnagrafica.Fornitore)
                {
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "IDTipoAnagrafica", Conversions.ToString(3));
                }
                else if (tipoAnagrafica == TipoAnagrafica.Agente)
                {
                    Interaction.SaveSetting(sKey, sClientName + ObjectName, "IDTipoAnagrafica", Conversions.ToString(4));
                }

                Interaction.SaveSetting(sKey, ObjectName, "IDFunzione", Conversions.ToString(funzione.OID));
                Interaction.SaveSetting(sKey, ObjectName, "IDTipoOggetto", Conversions.ToString(funzione.TipoOggetto.OID));
                Interaction.SaveSetting(sKey, ObjectName, "lIDActivity", Conversions.ToString(filiale.Attivita.OID));
                Interaction.SaveSetting(sKey, "MenuSettings", "View2", "2");

                // PRIORITA ESECUZIONE PROCESSO
                _ = ProcessPrioritySet(0L, (long)parent.Handle, ModuleWin32.ProcessPriorities.ppbelownormal);

                // SE CHIAMATE SU TABLE
                if (funzione.TipoOggetto.Gestore.OID == IDTABLES)
                {
                    // Writes and then deletes the same value, so afterwards it is missing.
                    // Registry value names are case-insensitive, so the read of hTableCall below
                    // finds nothing and gets -1.
                    Interaction.SaveSetting(sKey, TableName, "HTableCall", Conversions.ToString(1));
                    Interaction.DeleteSetting(sKey, TableName, "HTableCall");
                    sSection = TableName;
                    sSetting = "hTableCall";
                }
                else
                {
                    sSection = ObjectName;
                    sSetting = "hExe";
                }

                // Missing values read as -1. Only a window carrying the DMT property set to 1 is
                // reused.
                Handle = Conversions.ToLong(Interaction.GetSetting(sKey, sSection, sSetting, Conversions.ToString(-1)));
                if (ModuleWin32.GetProp((IntPtr)Handle, "DMT") == 1)
                {
                    ModuleWin32.ShowWindow((IntPtr)Handle, ModuleWin32.SW_RESTORE);
                    ModuleWin32.SetForegroundWindow((IntPtr)Handle);
                }
                else
                {
                    // A new instance is started without waiting; the process ID Shell returns is
                    // discarded.
                    _ = Interaction.Shell(sPath + "\\" + ObjectName, AppWinStyle.NormalFocus, false);
                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Checks whether a user may use an object type in a branch. Each bit in LevelRights picks
        /// a test. lrUserForBranch needs a row linking the user to the branch. The four action bits
        /// need the matching action for the user, either directly or through a non-deleted group.
        /// With lrAtLeastOne the result is true when any action is held, otherwise all requested
        /// actions are needed. The branch test must also pass. The connection is opened and closed
        /// here.
        /// </summary>
        public static bool GetRights4User(string connectionString, long IDUser, long IDBranch, long IDTypeObject, long LevelRights)
        {
            // Funzione di verifica
            bool functionReturnValue;
            string SQL;
            SqlConnection sqlConn;
            SqlDataReader sqlDR;
            bool UserForBranch, bFind, AtLeastOne;
            // Index 0 is never read. Indexes 1 to 4 hold modify, delete, selection and print, in
            // the order of the checks below.
            var UserLevelRights = new bool[5];

            sqlConn = new SqlConnection(connectionString);
            sqlConn.Open();
            UserForBranch = true;
            bFind = false;
            // Starts true and is cleared by any requested right that is missing, so it ends up
            // meaning "has all of them".
            AtLeastOne = true; // default

            // VERIFICA USER-BRANCH
            if ((LevelRights & (long)EnumLevelRights.lrUserForBranch) == (long)EnumLevelRights.lrUserForBranch)
            {
                SQL = "SELECT IDFiliale FROM UtentePerFiliale";
                SQL = SQL + " WHERE IDUtente = @IDUser";
                SQL = SQL + " AND IDFiliale = @IDBranch";
                var sqlCommand = new SqlCommand(SQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDUser", IDUser);
                sqlCommand.Parameters.AddWithValue("@IDBranch", IDBranch);
                sqlDR = sqlCommand.ExecuteReader();
                // Having any row is enough; the value read is not used.
                if (!sqlDR.Read())
                {
                    UserForBranch = false;
                }

                sqlDR.Close();
                sqlDR = null;
            }

            // lrAtLeastOne is part of the mask, so the usual call with 33 also runs the action
            // query.
            if ((LevelRights & (long)(EnumLevelRights.lrDelete | EnumLevelRights.lrModify | EnumLevelRights.lrSelection | EnumLevelRights.lrPrint | EnumLevelRights.lrAtLeastOne)) != 0)
            {
                // VERIFICA GRUPPI UTENTE
                // trova i gruppi
                string SQL2;
                SQL2 = "SELECT IDGruppo";
                SQL2 = SQL2 + " FROM UtentePerGruppo";
                SQL2 = SQL2 + " WHERE IDUtente = @IDUser";
                SQL2 += @" AND VirtualDelete = 0";

                // Join tra tabella AbilitaPerTipoOggettoPerUtente e Gruppo utenti
                SQL = "SELECT DISTINCT";
                SQL += @" IDAzione";
                SQL += @" FROM";
                SQL += @" AbilitaPerTipoOggettoPerGruppo";
                SQL += @" WHERE";
                SQL += @" VirtualDelete = 0";
                // Object type 1 is always included together with the requested type, so actions
                // granted on type 1 apply to every object type.
                SQL = SQL + " AND IDTipoOggetto IN (1,@IDTypeObject)";
                SQL = SQL + " AND IDFiliale = @IDBranch";
                SQL = SQL + " AND IDGruppo IN ( " + SQL2 + " ) ";

                SQL += " UNION ";

                // Join tra tabella AbilitaPerTipoOggettoPerUtente e utenti
                SQL += @"SELECT DISTINCT";
                SQL += @" IDAzione";
                SQL += @" FROM";
                SQL += @" AbilitaPerTipoOggettoPerUtente";
                SQL += @" WHERE";
                SQL += @" VirtualDelete = 0";
                SQL = SQL + " AND IDTipoOggetto IN (1,@IDTypeObject)";
                SQL = SQL + " AND IDFiliale = @IDBranch";
                SQL = SQL + " AND IDUtente = @IDUser";
                var sqlCommand = new SqlCommand(SQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDUser", IDUser);
                sqlCommand.Parameters.AddWithValue("@IDBranch", IDBranch);
                sqlCommand.Parameters.AddWithValue("@IDTypeObject", IDTypeObject);
                sqlDR = sqlCommand.ExecuteReader();
                // The two UNIONed queries return each action once per source, and setting a flag
                // twice does no harm.
                while (sqlDR.Read())
                {
                    // Action 1 grants all four rights at once.
                    if (Operators.ConditionalCompareObjectEqual(sqlDR["IDAzione"], 1, false))
                    {
                        UserLevelRights[1] = true;
                        UserLevelRights[2] = true;
                        UserLevelRights[3] = true;
                        UserLevelRights[4] = true;
                    }
                    else
                    {
                        // Other actions map to index IDAzione - 1, so action 2 sets modify and
                        // action 5 sets print. An IDAzione outside 1 to 5 gives an index outside
                        // the array, and that throws.
                        UserLevelRights[Conversions.ToInteger(Operators.SubtractObject(sqlDR[0], 1))] = true;
                    }
                }

                sqlDR.Close();
                sqlDR = null;

                // lrAtLeastOne makes all four checks run, whichever action bits were passed.
                if ((LevelRights & (long)EnumLevelRights.lrModify) == (long)EnumLevelRights.lrModify | (LevelRights & (long)EnumLevelRights.lrAtLeastOne) == (long)EnumLevelRights.lrAtLeastOne)
                {
                    if (UserLevelRights[1])
                    {
                        bFind = true;
                    }
                    else
                    {
                        AtLeastOne = false;
                    }
                }

                if ((LevelRights & (long)EnumLevelRights.lrDelete) == (long)EnumLevelRights.lrDelete | (LevelRights & (long)EnumLevelRights.lrAtLeastOne) == (long)EnumLevelRights.lrAtLeastOne)
                {
                    if (UserLevelRights[2])
                    {
                        bFind = true;
                    }
                    else
                    {
                        AtLeastOne = false;
                    }
                }

                if ((LevelRights & (long)EnumLevelRights.lrSelection) == (long)EnumLevelRights.lrSelection | (LevelRights & (long)EnumLevelRights.lrAtLeastOne) == (long)EnumLevelRights.lrAtLeastOne)
                {
                    if (UserLevelRights[3])
                    {
                        bFind = true;
                    }
                    else
                    {
                        AtLeastOne = false;
                    }
                }

                if ((LevelRights & (long)EnumLevelRights.lrPrint) == (long)EnumLevelRights.lrPrint | (LevelRights & (long)EnumLevelRights.lrAtLeastOne) == (long)EnumLevelRights.lrAtLeastOne)
                {
                    if (UserLevelRights[4])
                    {
                        bFind = true;
                    }
                    else
                    {
                        AtLeastOne = false;
                    }
                }
            }

            sqlConn.Close();

            // Example with 33: a branch member who holds only action 5 gets UserLevelRights[4]
            // set, so bFind is true and the result is true. Without lrAtLeastOne, LevelRights 6
            // needs both [1] and [2].
            if ((LevelRights & (long)EnumLevelRights.lrAtLeastOne) == (long)EnumLevelRights.lrAtLeastOne)
            {
                functionReturnValue = bFind & UserForBranch;
            }
            else
            {
                functionReturnValue = AtLeastOne & UserForBranch;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Sets the priority class of a process and returns the class read back afterwards. The
        /// process is the explicit ProcessID; when that is 0, the owner of hWnd; when both are 0,
        /// the current process.
        /// </summary>
        public static long ProcessPrioritySet(long ProcessID = 0L, long hWnd = 0L, ModuleWin32.ProcessPriorities Priority = ModuleWin32.ProcessPriorities.ppNormal)
        {
            // LAVORA CON ENUMERAZIONE "enum ProcessPriorities
            if (ProcessID == 0L)
            {
                if (hWnd != 0L)
                {
                    _ = ModuleWin32.GetWindowThreadProcessId((IntPtr)hWnd, out int lProcessID);
                    ProcessID = lProcessID;
                }
                else
                {
                    ProcessID = ModuleWin32.GetCurrentProcessId();
                }
            }

            long functionReturnValue = default;
            long hProcess;
            // Needs both rights to set and read. When that fails, the process is reopened for
            // reading only, so the current class can still be reported without a change.
            hProcess = (long)ModuleWin32.OpenProcess(ModuleWin32.PROCESS_SET_INFORMATION | ModuleWin32.PROCESS_QUERY_INFORMATION, 0, checked((int)ProcessID));
            if (hProcess != 0L)
            {
                ModuleWin32.SetPriorityClass((IntPtr)hProcess, (int)Priority);
            }
            else
            {
                hProcess = (long)ModuleWin32.OpenProcess(ModuleWin32.PROCESS_QUERY_INFORMATION, 0, checked((int)ProcessID));
            }

            // Read after any change, so on success it reports the new class. If both opens failed
            // the handle is 0, and the Win32 call returns 0.
            functionReturnValue = (long)ModuleWin32.GetPriorityClass((IntPtr)hProcess);
            ModuleWin32.CloseHandle((IntPtr)hProcess);
            return functionReturnValue;
        }

        /// <summary>
        /// Combines each character code with 150 through XOR. Applying it twice gives the input
        /// back. 'A' (65) becomes character 215, because 01000001 XOR 10010110 = 11010111. An empty
        /// input gives an empty string.
        /// </summary>
        public static string CryptString(string StrInput)
        {
            string CryptString = string.Empty;
            {
                int loopTo = Strings.Len(StrInput);
                for (int i = 1; i <= loopTo; i++)
                {
                    // Asc and Chr go through the ANSI code page, so the result for characters
                    // outside it depends on the system code page.
                    CryptString += Conversions.ToString(Strings.Chr(Strings.Asc(Strings.Mid(StrInput, i, 1)) ^ 150));
                }
            }

            return CryptString;
        }

        /// <summary>
        /// Returns true only when IsDMTDB and then CheckPermission both succeed. CheckPermission is
        /// not called when IsDMTDB fails. Every failure also resets TalviTraStarting to "0" in
        /// MenuSettings.
        /// </summary>
        public static bool BootCheck(string connectionString)
        {
            bool functionReturnValue = default;
            const string sKey = "DMT Professional v3.9";

            if (log.IsInfoEnabled)
                log.Info("BootCheck()");

            if (IsDMTDB(connectionString))
            {
                if (CheckPermission(connectionString))
                {
                    functionReturnValue = true;
                }
                else
                {
                    Interaction.SaveSetting(sKey, "MenuSettings", "TalviTraStarting", "0");
                    functionReturnValue = false;
                }
            }
            else
            {
                Interaction.SaveSetting(sKey, "MenuSettings", "TalviTraStarting", "0");
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Returns the stored message, or null when none has been stored.
        /// </summary>
        public static string LastMessage()
        {
            return mLastMessage;
        }

        /// <summary>
        /// Deletes a VB registry setting and ignores any error, such as a value or section that
        /// does not exist. Callers can therefore delete without checking first.
        /// </summary>
        public static void DeleteRegistrySetting(string AppName, string Section, string Key)
        {
            try
            {
                Interaction.DeleteSetting(AppName, Section, Key);
            }
            catch (Exception ex)
            {
                // Setting and then clearing the project error leaves the VB Err object empty after
                // the swallowed exception.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Returns false when the Semaforo table holds a row for this user and object type, and
        /// true when there is none.
        /// </summary>
        public static bool ActiveOggxUtente(string connectionString, long IDTipoOggetto, long lIDUser)
        {
            bool functionReturnValue;
            string SQL;
            SqlConnection sqlConn;
            sqlConn = new SqlConnection(connectionString);
            SQL = "SELECT IDUtente FROM Semaforo ";
            SQL = SQL + " WHERE Semaforo.IDTipoOggetto = @IDTipoOggetto";
            SQL = SQL + " AND Semaforo.IDUtente = @IDUser";
            var sqlCommand = new SqlCommand(SQL, sqlConn);
            sqlCommand.Parameters.AddWithValue("@IDTipoOggetto", IDTipoOggetto);
            sqlCommand.Parameters.AddWithValue("@IDUser", lIDUser);
            sqlConn.Open();
            // Only the presence of a row counts; the returned IDUtente is not read.
            if (sqlCommand.ExecuteReader().Read())
            {
                functionReturnValue = false;
            }
            else
            {
                functionReturnValue = true;
            }

            sqlConn.Close();
            return functionReturnValue;
        }

        /// <summary>
        /// Variant of ExecuteLeaveObject with a launch parameter. The value "hide" suppresses the
        /// no-rights message. In either case nothing is launched without rights, because the launch
        /// code is in the else branch. A non-empty param is passed on the command line through
        /// Shell instead of ExecuteProcess, so the high-priority setting does not apply to it.
        /// </summary>
        public static void ExecuteLeaveObject(string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione, string param)
        {
            const string sKey = "DMT Professional v3.9";
            SetPermissionReadOnly(connectionString, utente);
            string Path = Conversions.ToString(Interaction.GetSetting(sKey, "MenuSettings", "PATH", ""));
            Interaction.SaveSetting(sKey, "MenuSettings", "View2", "2");
            string Caption = funzione.Nome;
            string ObjectName = funzione.TipoOggetto.Gestore.Nome;
            string TableName = funzione.TipoOggetto.Entità;
            int v_IDFunction = funzione.OID;

            // GESTIONE RIAVVIO
            if (!RestoreApplication(funzione))
            {
                // GESTIONE PERMESSI
                if (!GetRights4User(connectionString, utente.OID, filiale.OID, funzione.TipoOggetto.OID, (long)(EnumLevelRights.lrUserForBranch | EnumLevelRights.lrAtLeastOne)))
                {
                    // The comparison is case-sensitive. A null param compares as empty, so it does
                    // not hide the message.
                    if (Operators.CompareString(param, "hide", false) != 0)
                    {
                        MessageBox.Show("Attenzione, non si possiedono i diritti per utilizzare l'applicazione " + funzione.TipoOggetto.Nome + ".", sKey);
                        return;
                    }
                }
                else
                {
                    // From here on the steps match the other overload: the section name, the
                    // registry writes, the update tools and the version and component gate.
                    string FileName;
                    if (Operators.CompareString(Strings.UCase(ObjectName), "DBUP", false) == 0)
                    {
                        FileName = ObjectName + ".exe";
                    }
                    else
                    {
                        FileName = ObjectName;
                    }

                    Interaction.SaveSetting(sKey, FileName, "IDUser", Conversions.ToString(utente.OID));
                    Interaction.SaveSetting(sKey, FileName, "UserName", utente.Nome);
                    Interaction.SaveSetting(sKey, FileName, "Password", CryptString(Strings.Trim(utente.Password)));
                    Interaction.SaveSetting(sKey, FileName, "lIDBranch", Conversions.ToString(filiale.OID));
                    Interaction.SaveSetting(sKey, FileName, "lIDActivity", Conversions.ToString(filiale.Attivita.OID));
                    Interaction.SaveSetting(sKey, FileName, "Caption", Caption);
                    Interaction.SaveSetting(sKey, FileName, "lIDFirm", Conversions.ToString(filiale.Attivita.Azienda.OID));
                    Interaction.SaveSetting(sKey, FileName, "FirmName", filiale.Attivita.Azienda.Descrizione);
                    Interaction.SaveSetting(sKey, FileName, "TableName", TableName);
                    Interaction.SaveSetting(sKey, FileName, "IDFunction", Conversions.ToString(v_IDFunction));
                    Interaction.SaveSetting(sKey, FileName, "Branch", filiale.Descrizione);
                    string ExecutablePath = Path + "\\" + ObjectName;

                    // GESTIONE UPDATE
                    if (Operators.CompareString(Strings.UCase(ObjectName), "DBUP", false) == 0)
                    {
                        RunUpdate("DBUp.exe");
                        return;
                    }
                    else if (Operators.CompareString(Strings.UCase(ObjectName), "IMPAZIENDA", false) == 0)
                    {
                        RunUpdate("IMPAZIENDA.exe");
                        return;
                    }
                    else if (Operators.CompareString(Strings.UCase(ObjectName), "IMPDATIAZIENDA", false) == 0)
                    {
                        RunUpdate("IMPDATIAZIENDA.exe");
                        return;
                    }
                    else if (Operators.CompareString(Strings.UCase(ObjectName), "GESTCAMPI", false) == 0)
                    {
                        RunUpdate("GESTCAMPI.exe");
                        return;
                    }

                    // IF PRODUCT IS DEMO NOT RUN OBJECT 
                    var Version = new Versioning();
                    byte iType;
                    var IsDemoVersion = checked((int)Version.GetProductVersionType(connectionString));
                    if (IsDemoVersion == -1)
                    {
                        MessageBox.Show("Impossibile riconoscere la versione del programma.", "DMT Professional v3.9");
                        return;
                    }

                    iType = 0;
                    if (iType == 0 | IsDemoVersion == 0)
                    {
                        if (!(Operators.CompareString(Strings.UCase(ObjectName), "MANGEST", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "MANTIPOG", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "WIZFUNC", false) == 0) || CheckComponentDTKePRO(connectionString, FileName))
                        {
                            if ((Operators.CompareString(Strings.UCase(ObjectName), "MODLAYOU", false) == 0 | Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) && !CheckComponentPRO(connectionString, FileName) | (Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) & (IsDemoVersion == 0))
                            {
                                if ((Operators.CompareString(Strings.UCase(ObjectName), "IMEXMODELLI", false) == 0) & (IsDemoVersion == 0))
                                {
                                    MessageBox.Show("Funzione non abilitata per questa versione.", "DMT Professional v3.9");
                                    return;
                                }
                            }
                            else
                            {
                                // A null param compares equal to the empty string, so it goes
                                // through ExecuteProcess like an empty one.
                                if (Operators.CompareString(param, string.Empty, false) != 0)
                                {
                                    // The path and parameter are joined with one space and not
                                    // quoted, so a path with spaces is split by the command line.
                                    // The process is not waited on.
                                    double dblShellOut = Interaction.Shell(ExecutablePath + " " + param, AppWinStyle.NormalFocus, false);
                                    return;
                                }
                                else
                                {
                                    ExecuteProcess(parent, ExecutablePath, Path);
                                    return;
                                }
                            }
                        }
                    }
                    else if (iType == 1)
                    {
                        ExecuteProcess(parent, ExecutablePath, Path);
                    }
                }
            }
        }
    }
}
