/*
 * Finds the registry locations of one product and gestore under HKEY_CURRENT_USER and exposes
 * their values as properties. Per-gestore values such as IDUser, UserName and the password live in
 * the gestore key. Connection data such as ConnectionString, TrustedConnection, LastUser and Path
 * come from the product-wide MenuSettings key, yet most getters first check that the gestore key
 * exists. The constructor reads the stored SQL password once and blanks it in the registry;
 * SavePassword writes it back.
 */
using System;
using System.Data.OleDb;

namespace Lorbemex.OBRAZO.Gestori.AppSettings
{
    public class RegistryInfo
    {
        private string password;
        /// <summary>
        /// Relative to HKEY_CURRENT_USER and used with Registry.CurrentUser; ExistRegistryKey tests
        /// this key for the whole class.
        /// </summary>
        private string pathApplication;
        /// <summary>
        /// The gestore name and "Settings" are joined without a separator, so gestore G gives a key
        /// named GSettings.
        /// </summary>
        private string pathApplicationSettings;
        /// <summary>
        /// Same key as pathApplication but with the hive prefix, since Registry.GetValue and
        /// SetValue need a full path.
        /// </summary>
        private string pathApplicationAndSection;
        private string pathMenuSettings;
        /// <summary>
        /// Built with the same format as pathApplication, so DeleteGestoreKey removes the gestore
        /// key itself.
        /// </summary>
        private string pathMenuSettingsTustenaCRM;

        private const string rootKeyPath = @"Software\VB and VBA Program Settings";
        private const string keyCurrentUserPath = @"HKEY_CURRENT_USER";
        

        public RegistryInfo(string productName, string nomeGestore)
        {
            pathApplication = String.Format(@"{0}\{1}\{2}", rootKeyPath, productName, nomeGestore);
            pathApplicationAndSection = String.Format(@"{0}\{1}\{2}\{3}", keyCurrentUserPath, rootKeyPath, productName, nomeGestore);
            pathApplicationSettings = String.Format(@"{0}\{1}\{2}{3}", rootKeyPath, productName, nomeGestore, "Settings");
            pathMenuSettings = String.Format(@"{0}\{1}\{2}\MenuSettings", keyCurrentUserPath, rootKeyPath, productName);

            
            // Runs after the paths are set, because GetPassword uses pathApplication and
            // pathApplicationAndSection.
            this.password = GetPassword();
            pathMenuSettingsTustenaCRM = String.Format(@"{0}\{1}\{2}", rootKeyPath, productName, nomeGestore);
            this.TustenaCRMSettingsPath = String.Format(@"{0}\{1}\TustenaCRMSettings", rootKeyPath, productName);
            this.ApplicationSettingsPath = String.Format(@"{0}\{1}\{2}\{3}{4}", keyCurrentUserPath, rootKeyPath, productName, nomeGestore, "Settings");
        }

        /// <summary>
        /// Ottiene la password di collegamento a sql server e la cancella dal registry
        /// </summary>
        private string GetPassword()
        {
            // Returns null when the key is absent, and an empty string when the value is missing.
            if (this.ExistRegistryKey())
            {
                String s = (String)Microsoft.Win32.Registry.GetValue(pathApplicationAndSection, "Password", String.Empty);
                // After this, the value exists only in this instance until SavePassword restores
                // it.
                Microsoft.Win32.Registry.SetValue(pathApplicationAndSection, "Password", String.Empty);
                return s;
            }
            return null;
        }

        public string TustenaCRMSettingsPath { get; private set; }

        public string ApplicationSettingsPath { get; private set; }

        public int IDUser
        {
            get
            {
                // A missing value defaults to "-1" and parses to -1, while a missing key yields 0,
                // so the two cases can be told apart. Non-numeric text makes Int32.Parse throw.
                if (this.ExistRegistryKey())
                    return Int32.Parse((String)Microsoft.Win32.Registry.GetValue(pathApplicationAndSection, "IDUser", "-1"));
                return 0;
            }
        }
        public int IDFiliale
        {
            get
            {
                // Same rule as IDUser: -1 for a missing value, 0 for a missing key.
                if (this.ExistRegistryKey())
                    return Int32.Parse((String)Microsoft.Win32.Registry.GetValue(pathApplicationAndSection, "lIDBranch", "-1"));
                return 0;
            }
        }
        public int IDAzienda
        {
            get
            {
                // Same rule as IDUser, read from lIDFirm.
                if (this.ExistRegistryKey())
                    return Int32.Parse((String)Microsoft.Win32.Registry.GetValue(pathApplicationAndSection, "lIDFirm", "-1"));
                return 0;
            }
        }
        public String UserName
        {
            get
            {
                if (this.ExistRegistryKey())
                    return (String)Microsoft.Win32.Registry.GetValue(pathApplicationAndSection, "UserName", null);
                return null;
            }
        }
        public String Password
        {
            get
            {
                return this.password;
            }
        }
        public String DataSource
        {
            get
            {
                if(this.ExistRegistryKey())
                {
                    var s = (String)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "ConnectionString", null);    
                    // Takes the text between "Data Source=" and the next semicolon:
                    // "Provider=P;Data Source=SRV;Initial Catalog=DB" gives "SRV". With no later
                    // semicolon, the rest of the string is taken.
                    int begin = s.IndexOf("Data Source=");
                    int end = s.IndexOf(";", begin);
                    if (end < 0)
                        end = s.Length;
                    begin += "Data Source=".Length;

                    return s.Substring(begin, end-begin);
                }
                return null;
            }
        }

        public void SavePassword()
        {
            if (this.ExistRegistryKey())
                Microsoft.Win32.Registry.SetValue(pathApplicationAndSection, "Password", this.password);
        }

        public String InitialCatalog
        {
            get
            {
                if (this.ExistRegistryKey())
                {
                    // The indexer throws if the connection string has no Initial Catalog entry.
                    System.Data.Common.DbConnectionStringBuilder oleDbBuilder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = (string)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "ConnectionString", null) };
                    return (String)oleDbBuilder["Initial Catalog"];
                }
                return null;
            }
        }
        
        public String ConnectionString
        {
            get
            {
                if (this.ExistRegistryKey())
                    return (String)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "ConnectionString", null);
                return null;
            }
        }
        
        public bool TrustedConnection
        {
            get
            {
                if (this.ExistRegistryKey())
                {
                    // Only the exact string "1" counts; anything else, or a missing key, is false.
                    if ((string)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "TrustedConnection", null) == "1")
                        return true;

                    return false;
                }
                else
                    return false;
                
            }
        }
        public string LastUser
        {
            get
            {
                if (this.ExistRegistryKey())
                    return (string)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "LASTUSER", null);
                return null;
            }
        }
        public string LastUserPWD
        {
            get
            {
                // Empty when the value is missing, but null when the gestore key is absent.
                if (this.ExistRegistryKey())
                    return (string)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "LastUserPWD", String.Empty);
                return null;
            }
        }

        public string Path
        {
            get
            {
                if (this.ExistRegistryKey())
                    return (string)Microsoft.Win32.Registry.GetValue(pathMenuSettings, "Path", null);
                return null;
            }
        }

        public string GetConnectionString()
        {
            // Gives the same result as ProductInfo.GetConnectionString, but null when the gestore
            // key is absent.
            if (this.ExistRegistryKey())
            {
                string lastUserPWD = CryptString(LastUserPWD);

                if (TrustedConnection)
                    return ConnectionString;
                else
                    return String.Format("{0};Persist Security Info=True;User ID={1};Password={2}", ConnectionString, LastUser, lastUserPWD);
            }
            return null;
        }

        /// <summary>
        /// XOR with 150 per character; applying it a second time restores the input.
        /// </summary>
        private string CryptString(string strInput)
        {
            string res = String.Empty;

            if (!String.IsNullOrEmpty(strInput))
                for (int i = 0; i < strInput.Length; i++)
                    res += Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray()[0]) ^ 150);

            return res;
        }

        public bool ExistRegistryKey()
        {
            // Any exception while opening, such as denied access, is reported as an absent key.
            try
            {
                if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(pathApplication) == null)
                    return false;
                else
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CreateGestoreSettingsKey()
        {
            try
            {
                // Creates the settings key only under an existing gestore key. Exceptions are
                // caught and not passed on, so callers get no failure signal.
                if (this.ExistRegistryKey())
                    if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(pathApplicationSettings, true) == null)
                        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(pathApplicationSettings);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        public void DeleteGestoreKey()
        {
            // Throws if the key is missing or has subkeys.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(pathMenuSettingsTustenaCRM);
        }

        public void SetExe(IntPtr intPtr)
        {
            if (this.ExistRegistryKey())
            {
                // Opened writable, and only after the gestore key has been found.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(pathApplication, true).SetValue("hExe", intPtr);
            }
        }
    }
}
