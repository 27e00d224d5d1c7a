/*
 * Collects the settings of one gestore at startup. It reads product strings from a resource
 * library and finds the per-user registry key through RegistryInfo. Only when that key exists does
 * it turn the stored connection string into a SqlConnectionStringBuilder. It then queries the
 * database for the current user, the license count of a software component and the license
 * holder's name. Server, Database, Trusted and GetConnectionString all read that builder, so they
 * depend on the key having existed at construction.
 */
using Lorbemex.OBRAZO.Gestori.Model;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace Lorbemex.OBRAZO.Gestori.AppSettings
{
    public class ApplicationGlobals
    {
        private RegistryInfo regInfo;
        private Lorbemex.OBRAZO.Gestori.Model.Utente utente;
        /// <summary>
        /// Set only by InitConnectionStringBuilders, which runs only when the gestore registry key
        /// exists; otherwise it stays null.
        /// </summary>
        private SqlConnectionStringBuilder connectionStringBuilder;
        /// <summary>
        /// Parses the registry connection string. It also receives the user name and decoded
        /// password when the connection is not trusted.
        /// </summary>
        private System.Data.Common.DbConnectionStringBuilder oleDbBuilder;
        private string nomeGestionale;
        private string companyName;

        /// <summary>
        /// Joins Anagrafica and Nome with one space, leaving the space out when Nome is null or
        /// empty: X and Y give "X Y", and X with an empty Nome gives "X". Only the first row is
        /// used.
        /// </summary>
        private const string QUERYDESCRIZIONEAZIENDA = "select Anagrafica.Anagrafica + Case when ISNULL(Anagrafica.Nome, '') <> '' then ' '+ Anagrafica.Nome else '' end as Denominazione from TitolareLicenza Inner join Azienda on TitolareLicenza.IDAziendaTitolareLicenza = Azienda.IDAzienda inner join Anagrafica on Azienda.IDAnagrafica = Anagrafica.IDAnagrafica";

        public string NomeGestionale { get { return this.nomeGestionale; } }
        public string CompanyName { get { return this.companyName; } }
        public RegistryInfo RegistryInfo { get { return this.regInfo; } }
        public Lorbemex.OBRAZO.Gestori.Model.Utente Utente { get { return this.utente; } }
        public bool ModuleEnabled { get; private set; }

        public string Path
        {
            get { return this.regInfo.Path; }
        }

        public string Server
        {
            get { return connectionStringBuilder.DataSource; }
        }

        public string Database
        {
            get { return connectionStringBuilder.InitialCatalog; }
        }

        public string Trusted
        {
            // Converts the flag to 1 or 0, so true yields "1" and false yields "0".
            get { return Convert.ToInt32(connectionStringBuilder.IntegratedSecurity).ToString(); }
        }

        public ApplicationGlobals(string nomeGestore, string nomeCompSW)
        {
            DMTRESOURCELIBLib.Resource OBRAZOResource;
            OBRAZOResource = new DMTRESOURCELIBLib.Resource();

            // Read before RegistryInfo is built, because its key paths are formed from this
            // string.
            GestionaleConVersione = OBRAZOResource.GetMessage(1368);

            nomeGestionale = OBRAZOResource.GetMessage(1261);
            companyName = OBRAZOResource.GetMessage(1316);

            this.regInfo = new RegistryInfo(GestionaleConVersione, nomeGestore);
            // Without the key, nothing is loaded: Utente and DescrizioneAzienda stay null and
            // ModuleEnabled stays false.
            if (this.regInfo.ExistRegistryKey())
            {
                // Must run before LoadData, which opens the context with this builder's connection
                // string.
                this.InitConnectionStringBuilders();
                LoadData(nomeCompSW);
            }
        }

        private void LoadData(string nomeCompSW)
        {
            using (GestoriCoreDbContext context = new GestoriCoreDbContext(connectionStringBuilder.ConnectionString))
            {
                // Null when no user matches the IDUser stored in the registry.
                this.utente = context.Utenti.Where(u => u.IDUtente == regInfo.IDUser).FirstOrDefault();
                // True only when the first NumeroLicenze found for the component is above zero; no
                // row gives 0 and so false. A null component name is sent as an empty string.
                ModuleEnabled = context.Database.SqlQuery<int>("SELECT NumeroLicenze FROM ComponenteSwAbilitata WHERE NomeCompSW = @nomeCompSW", new SqlParameter("@nomeCompSW", nomeCompSW ?? String.Empty)).FirstOrDefault() > 0;
                DescrizioneAzienda = context.Database.SqlQuery<string>(QUERYDESCRIZIONEAZIENDA).FirstOrDefault();
            }
        }

        private void InitConnectionStringBuilders()
        {
            connectionStringBuilder = new SqlConnectionStringBuilder();
            // With no stored connection string, the builder is left empty.
            if (this.regInfo == null || String.IsNullOrEmpty(this.regInfo.ConnectionString))
                return;

            oleDbBuilder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = this.regInfo.ConnectionString };
            // Without an Initial Catalog entry, the builder gets no server and no database.
            if (!oleDbBuilder.ContainsKey("Initial Catalog"))
                return;

            // A missing Data Source becomes an empty string instead of throwing.
            connectionStringBuilder.DataSource = oleDbBuilder.TryGetValue("Data Source", out object dataSource) ? (string)dataSource : String.Empty;
            connectionStringBuilder.InitialCatalog = oleDbBuilder["Initial Catalog"].ToString();
            // Trusted connections drop any credentials. Otherwise the registry user name and the
            // decoded LastUserPWD are set on both builders.
            if (this.regInfo.TrustedConnection)
            {
                connectionStringBuilder.IntegratedSecurity = true;
                connectionStringBuilder.Remove("User ID");
                connectionStringBuilder.Remove("Password");
            }
            else
            {
                connectionStringBuilder.Remove("Integrated Security");
                connectionStringBuilder.UserID = this.regInfo.UserName;
                connectionStringBuilder.Password = CryptString(this.regInfo.LastUserPWD);
                oleDbBuilder["User ID"] = this.regInfo.UserName;
                oleDbBuilder["Password"] = CryptString(this.regInfo.LastUserPWD);
            }
        }

        /// <summary>
        /// XORs each character code with 150. Applying it twice returns the input, so the same
        /// method decodes the stored password. For 'A' (65), 65 ^ 150 = 215. Null or empty input
        /// gives an empty string.
        /// </summary>
        private string CryptString(string strInput)
        {
            string res = String.Empty;

            if (!String.IsNullOrEmpty(strInput))
                for (int i = 0; i < strInput.Length; i++)
                    res += Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray()[0]) ^ 150);

            return res;
        }

        public bool ASPVersion
        {
            get
            {
                object o;

                // True when the NoControl value exists under this product's ASP menu-settings key;
                // what the value contains is not checked.
                o = Microsoft.Win32.Registry.GetValue(
                    String.Format("HKEY_CURRENT_USER\\SOFTWARE\\VB and VBA Program Settings\\{0}\\MENUSETTINGS\\ASP", GestionaleConVersione), "NoControl", null);
                return ((string)o != null);
            }
        }

        public string GestionaleConVersione { get; private set; }

        public string DescrizioneAzienda { get; private set; }

        public void ClearRegistry()
        {
            // Deletes the gestore key under HKEY_CURRENT_USER; DeleteSubKey throws if the key is
            // missing or has subkeys.
            this.regInfo.DeleteGestoreKey();
        }

        public string GetConnectionString()
        {
            return connectionStringBuilder.ConnectionString;
        }

        public void SetRegistryhExe(IntPtr intPtr)
        {
            // The handle is stored only if the gestore key exists.
            this.regInfo.SetExe(intPtr);
        }

    }
}
