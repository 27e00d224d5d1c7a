/*
 * Reads and writes this program's settings in the current user's registry, under a product key
 * below the "VB and VBA Program Settings" tree. The Product setter builds every key path that the
 * other members use, so the public constructor must run before any read or write. Values for the
 * running application come from a subkey named after the executing assembly. Connection data comes
 * from the product's MenuSettings subkey. Most getters first call ExistRegistryKey and return
 * null, 0 or false when the application subkey is absent.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;
using System.Reflection;

namespace DMTStoragePanel
{
    /// <summary>
    /// Classe che permette la gestione dei vari tipi di stringhe necessarie nel passaggio dei parametri
    /// da una form all'altra di DMT Professional.
    /// </summary>
	public class RegistryInfo
	{
        private const string product = "DMT Professional v3.9";

        /// <summary>
        /// Prodotto di cui ottenere informazioni dal Registro di sistema.
        /// </summary>
        private string _product;

        //registry BASE
        private const string registrySection = @"HKEY_CURRENT_USER";
        private const string pathLorbemex = @"Software\VB and VBA Program Settings";
        /// <summary>
        /// These initial paths use a fixed product name and only stay in effect when no product is
        /// assigned; the public constructor replaces them through the Product setter.
        /// </summary>
        private string pathMenuSettings = String.Format(@"{0}\{1}\{2}\MenuSettings", registrySection, pathLorbemex, "DMT Professional");

        private string pathApplicationAndSection = String.Format(@"{0}\{1}\{2}\{3}", registrySection, pathLorbemex, "DMT Professional", Application.ProductName); 
        /// <summary>
        /// Same key as pathApplicationAndSection but relative to HKEY_CURRENT_USER, so it can be
        /// opened with Registry.CurrentUser.OpenSubKey.
        /// </summary>
        private string pathApplication = String.Format(@"{0}\{1}\{2}", pathLorbemex, "DMT Professional", Application.ProductName);
        
        private string pathProduct = String.Format(@"{0}\{1}", pathLorbemex, "DMT Professional");


        private RegistryInfo()
        {
        }

        /// <summary>
        /// Costruttore di classe utilizzato per identificare il prodotto di cui ottenere informazioni dal registro di sistema.
        /// </summary>
        public RegistryInfo(string product)
        {
            // Goes through the setter, not the field, so that all four key paths are rebuilt for
            // the given product.
            this.Product = product;
        }

        /// <summary>
        /// Prodotto di cui ottenere informazioni dal Registro di sistema.
        /// </summary>
        public string Product
        {
            get { return _product; }
            set  
            {
                _product = value;
                // All four paths are recomputed together on every assignment, so they stay
                // consistent with the current product. The application segment is the executing
                // assembly's name, so for example an assembly named X reads from
                // "...\<product>\X".
                pathMenuSettings = String.Format(@"{0}\{1}\{2}\MenuSettings", registrySection, pathLorbemex, _product);
                Assembly assembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName = assembly.GetName();
                pathApplicationAndSection = String.Format(@"{0}\{1}\{2}\{3}", registrySection, pathLorbemex, _product, assemblyName.Name);
                pathApplication = String.Format(@"{0}\{1}\{2}", pathLorbemex, _product, assemblyName.Name);
                pathProduct = String.Format(@"{0}\{1}", pathLorbemex, _product);
            }
        }
		
		public string UserName
		{
			get
			{
				if(ExistRegistryKey())
				{
					return (string)Registry.GetValue(pathApplicationAndSection, "UserName", null);
				}
                return null;
			}
		}

		public string Password
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return (string)Registry.GetValue(pathApplicationAndSection, "Password", null);
				}
                return null;
			}
		}

        /// <summary>
        /// Identificativo dell'applicativo.
        /// </summary>
		public int IDActivity
		{
			get
			{
				// Registry.GetValue returns the default "-1" when the key exists but the value
				// does not, so a missing value yields -1 while a missing application key yields 0.
				// The stored value must be a numeric string or Int32.Parse throws.
				if (ExistRegistryKey()) 
				{
					return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "lIDActivity", "-1"));
				}
                return 0;
			}
		}

		public int IDBranch
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return Int32.Parse((String)Registry.GetValue(pathApplicationAndSection, "lIDBranch", "-1"));
				}
                return 0;
			}
		}


        public string Branch
        {
            get
            {
                if (ExistRegistryKey())
                {
                    return (string)Registry.GetValue(pathApplicationAndSection, "Branch", null);
                }
                return null;
            }
        }

        /// <summary>
        /// Codice identificativo dell'azienda aggiornatore.
        /// </summary>
		public int IDFirm
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "lIDFirm", "-1"));
				}
                return 0;
			}
		}

        public int ActivationFromMenu
        {
            get
            {
                if (ExistRegistryKey())
                {
                    // Unlike the ID properties, a missing value reads as 0, the same as a missing
                    // key.
                    return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "ActivationFromMenu", "0"));
                }
                return 0;
            }
            set
            {
                // The write is skipped silently when the application key is absent, so the value
                // is never created from here.
                if (ExistRegistryKey())
                {
                    Registry.SetValue(pathApplicationAndSection, "ActivationFromMenu", value.ToString());
                }
            }
        }

        /// <summary>
        /// Codice identificativo della classe/form.
        /// </summary>
		public int IDFunction
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "IDFunction", "-1"));
				}
                return 0;
			}
		}

        public int IDUser
        {
            get
            {
                if (ExistRegistryKey())
                {
                    return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "IDUser", "-1"));
                }
                return 0;
            }
        }

        /// <summary>
        /// Restituisce il codice hash dell'eseguibile
        /// </summary>
        public int hExe
        {
            get
            {
                if (ExistRegistryKey())
                {
                    // A missing value and a missing key both give 0.
                    return Int32.Parse((string)Registry.GetValue(pathApplicationAndSection, "hExe", "0"));
                }
                return 0;
            }
        }

        //informazioni di connessione
        public string DataSource
        {
			get
			{
				// The check is on the application key, not on MenuSettings, so this and the other
				// MenuSettings getters can still receive null for an absent connection string.
				if(ExistRegistryKey())
				{
				    string connString = (string)Registry.GetValue(pathMenuSettings, "ConnectionString", null);
                    // Takes the text between "Data Source=" and the next ';' or the end of the
                    // string. For example, "Provider=P;Data Source=SRV;Initial Catalog=C" gives
                    // pos 11, final 26, pos 23 after the shift, and returns "SRV". The search is
                    // case-sensitive.
                    int pos = connString.IndexOf("Data Source=");
                    int final = connString.IndexOf(";",pos);
                    pos = pos + "Data Source=".Length;
                    if (final < 0) final = connString.Length;
                    return connString.Substring(pos, final-pos);
				}
                return null;
			}
        }

        public string Path
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return (string)Registry.GetValue(pathMenuSettings, "Path", null);
				}
                return null;
			}
        }

        public string ReportPath
        {
            get
            {
                if (ExistRegistryKey())
                {
                    return (string)Registry.GetValue(pathMenuSettings, "Report", null);
                }
                return null;
            }
        }

        public string InitialCatalog
        {
            get
            {
                if (ExistRegistryKey())
                {
                    // DbConnectionStringBuilder parses the stored string with case-insensitive
                    // keywords, so "initial catalog" also matches. The indexer throws
                    // ArgumentException when the keyword is not present.
                    return (string)new System.Data.Common.DbConnectionStringBuilder { ConnectionString = (string)Registry.GetValue(pathMenuSettings, "ConnectionString", null) }["Initial Catalog"];
                }
                return null;
            }
        }

        public string ConnectionString
		{
			get
			{
				if(ExistRegistryKey())
				{
					return (string)Registry.GetValue(pathMenuSettings, "ConnectionString", null);
				}
                return null;
			}
		}

        public bool TrustedConnection
        {
            get
            {
                if (ExistRegistryKey())
                {
                    // Only the exact string "1" counts as true. Any other value, a missing value
                    // or a missing key gives false.
                    if ((string)Registry.GetValue(pathMenuSettings, "TrustedConnection", null) == "1")
                    {
                        return true;

                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Ultimo utente che ha effettuato il Login in DMT Professional.
        /// </summary>
        public string LastUser
		{
			get
			{
				if(ExistRegistryKey()) 
				{
					return (string)Registry.GetValue(pathMenuSettings, "LASTUSER", null);
				}
                return null;
			}
		}

        public string LastUserPWD
        {
            get
            {
                if (ExistRegistryKey())
                {
                    return (string)Registry.GetValue(pathMenuSettings, "LastUserPWD", null);
                }
                return null;
            }
        }

        /// <summary>
        /// Ultima azienda in uso.
        /// </summary>
        public string FirmName
        {
            get
            {
                if (ExistRegistryKey())
                {
                    return (string)Registry.GetValue(pathApplicationAndSection, "FirmName", null);
                    
                }
                return null;
            }
        }


        /// <summary>
        /// Restituisce la connectionstring (Attenzione: la restituisce in chiaro senza password.Utilizzarla solo alla partenza del programma)
        /// </summary>
        public string GetConnectionString()
        {
            if (ExistRegistryKey())
            {
                // The password is passed through Functions.CryptString before the trusted check,
                // so it is computed even when the trusted branch ignores it.
                string sPwd1 = Functions.CryptString(LastUserPWD);

                if (TrustedConnection)
                {
                    // With trusted connection the stored string is returned unchanged, without
                    // user or password.
                    return ConnectionString;
                }
                // Appends credentials to the stored string. For example, stored "Data Source=S"
                // with LastUser "u" gives "Data Source=S;Persist Security Info=True;User
                // ID=u;Password=" followed by the CryptString result.
                return String.Format("{0};Persist Security Info=True;User ID={1};Password={2}", ConnectionString, LastUser, sPwd1);
            }
            return null;
        }


		//METODI 
        public void DeleteKey(string registryKey)
        {
            // The name is relative to the product key. If the product key is missing, OpenSubKey
            // returns null and the call throws. DeleteSubKey also throws when the subkey does not
            // exist or has subkeys of its own.
            Registry.CurrentUser.OpenSubKey(pathProduct, true).DeleteSubKey(registryKey);
        }

        public void DeleteValue(string registryString)
        {

            Registry.CurrentUser.OpenSubKey(pathApplication, true).DeleteValue(registryString);
              
        }
        public void DeleteValue(string path,string registryString)
        {
            // Here path is relative to HKEY_CURRENT_USER, unlike the path overloads of SetValue
            // and GetValue, which prepend the product key.
            Registry.CurrentUser.OpenSubKey(path, true).DeleteValue(registryString);
        }

        public void SetValue(string registryString, string value)
        {
            
                // There is no existence check, because Registry.SetValue creates the application
                // key when it is missing. The value is stored as a string.
                Registry.SetValue(pathApplicationAndSection, registryString, value);
                       
        }

        public void SetValue(string path,string registryString, string value)
        {
            string pathValue = String.Format(@"{0}\{1}\{2}\{3}", registrySection, pathLorbemex, _product, path);
            if (Registry.CurrentUser.OpenSubKey(pathValue,false)==null)
            {
                Registry.CurrentUser.CreateSubKey(pathValue);
            }

            // Writes under the product key plus the given relative path, for example path "Grid"
            // targets "...\<product>\Grid".
            Registry.SetValue(pathValue, registryString, value);

        }

        public string GetValue(string path, string registryString)
        {
                string pathValue = String.Format(@"{0}\{1}\{2}\{3}", registrySection, pathLorbemex, _product, path);
                // The gate checks the application key, not the requested one. Registry.GetValue
                // returns null both for a missing key and for a missing value.
                if (ExistRegistryKey())
                {
                    return (string)Registry.GetValue(pathValue, registryString, null);

                }
                  return null;

        }

        /// <summary>
        /// Controlla la presenza della chiave corrispondente all'applicazione in uso nel Registro di sistema.
        /// </summary>
        /// <returns>True se esiste.</returns>
        private bool ExistRegistryKey()
        {
            // Any exception while opening, such as lacking permission to read the key, counts as
            // "not present", so every gated getter falls back to its default instead of throwing.
            try
            {
                if (Registry.CurrentUser.OpenSubKey(pathApplication, false) != null) return true;
                return false;
            }
            catch (Exception)
            {
                
                return false;
            }
        }
        
	}
}
