/*
 * Reads a product's shared menu settings from HKEY_CURRENT_USER and builds a connection string
 * from them. The key path comes from a resource string read once in the constructor. Each property
 * rereads the registry on every access and does no existence check, so a missing key gives null,
 * false or an empty password.
 */
using Microsoft.Win32;
using System;

namespace Lorbemex.OBRAZO.Gestori.AppSettings
{
    public class ProductInfo
    {
        private string pathMenuSettings;
        private const string rootKeyPath = @"Software\VB and VBA Program Settings";
        private const string keyCurrentUserPath = @"HKEY_CURRENT_USER";
        
        public ProductInfo()
        {
            DMTRESOURCELIBLib.Resource OBRAZOResource;
            OBRAZOResource = new DMTRESOURCELIBLib.Resource();
            string GestionaleConVersione = OBRAZOResource.GetMessage(1368);

            pathMenuSettings = String.Format(@"{0}\{1}\{2}\MenuSettings", keyCurrentUserPath, rootKeyPath, GestionaleConVersione);
        }

        public string ConnectionString
        {
            get
            {
                return (string)Registry.GetValue(pathMenuSettings, "ConnectionString", null);
            }
        }

        public bool TrustedConnection
        {
            get
            {
                // Only the exact string "1" counts as trusted; a missing value is false.
                if ((string)Registry.GetValue(pathMenuSettings, "TrustedConnection", null) == "1")
                    return true;

                return false;
            }
        }

        public string LastUser
        {
            get
            {
                return (string)Registry.GetValue(pathMenuSettings, "LASTUSER", null);
            }
        }

        public string LastUserPWD
        {
            get
            {
                // Defaults to empty, so a missing password decodes to an empty string.
                return (string)Registry.GetValue(pathMenuSettings, "LastUserPWD", String.Empty);
            }
        }

        public string GetConnectionString()
        {
            string lastUserPWD = CryptString(LastUserPWD);

            // Trusted connections return the stored string unchanged. Otherwise credentials are
            // appended, e.g. S with user U and password P becomes "S;Persist Security
            // Info=True;User ID=U;Password=P".
            if (TrustedConnection)
                return ConnectionString;
            else
                return String.Format("{0};Persist Security Info=True;User ID={1};Password={2}", ConnectionString, LastUser, lastUserPWD);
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
    }
}
