using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Lorbemex.Provisioning;
using Microsoft.Win32;

namespace Lorbemex.LorvaRex.Provisioning
{
	/// <summary>
	/// Il gestore del primo avvio chiamato dal menu COM: collegamento al database (ConnectionArea)
	/// e aggiornamento del database (DbArea). I dati vanno nella chiave MenuSettings del prodotto,
	/// dove li leggono il menu e i programmi. Ha lo stesso elemento radice di DMTProvisioningManager:
	/// il menu COM e TalviTra condividono lo stato.
	/// </summary>
	[XmlRoot("ProvisioningManager")]
	public class OBRAZOProvisioningManager : ProvisioningManager
	{
		/// <summary>
		/// HKCU\Software\VB and VBA Program Settings\&lt;prodotto&gt;\MenuSettings, con il prodotto di
		/// questo assembly.
		/// </summary>
		internal static readonly string MenuSettingsKey = String.Format(@"Software\VB and VBA Program Settings\{0}\MenuSettings",
			((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(OBRAZOProvisioningManager).Assembly, typeof(AssemblyProductAttribute))).Product);

		public OBRAZOProvisioningManager()
		{
			// I tempi di attesa della procedura (ProvisioningRegistrySettings) si leggono dalla
			// stessa chiave; i chiamanti li usano dopo aver creato il gestore.
			ProvisioningRegistrySettings.SetProvisioningRegistryKey(MenuSettingsKey);
		}

		public override void Initialize()
		{
			ProvisioningArea area = new ProvisioningArea("ConnectionArea", 1);
			area.Actions.Add(new ProvisioningAction("ConnectionAction", 1, "Collegamento al database", true));
			Areas.Add(area);
			area = new ProvisioningArea("DbArea", 2);
			area.Actions.Add(new ProvisioningAction("UpdateDatabaseAction", 1, "Aggiornamento del database (DBUp.exe)", false));
			Areas.Add(area);
		}

		protected override object GetActionData(ProvisioningArea area, ProvisioningAction action, object[] actionParams)
		{
			if (action.Name != "ConnectionAction")
				return null;

			// Proposti la stringa di connessione e il database del chiamante (il menu COM) o, senza,
			// i valori già presenti (quelli lasciati dall'installazione o dall'ultimo accesso).
			ConnectionData data = new ConnectionData();
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = actionParams != null ? (string)actionParams[0] : ReadMenuSetting("ConnectionString") ?? "";
			object value;
			if (builder.TryGetValue("Data Source", out value))
				data.Server = (string)value;
			if (builder.TryGetValue("Initial Catalog", out value))
				data.Database = (string)value;
			if (actionParams != null)
				data.Database = (string)actionParams[1];
			data.TrustedConnection = ReadMenuSetting("TrustedConnection") == "1";
			data.UserName = ReadMenuSetting("LASTUSER");
			data.Password = Xor150(ReadMenuSetting("LastUserPWD"));
			return data;
		}

		protected override bool OnExecuteAction(ProvisioningArea area, ProvisioningAction action, object data, out string message)
		{
			if (action.Name == "ConnectionAction")
				return SaveConnection((ConnectionData)data, out message);

			// L'aggiornamento lo fa il programma della suite, come dal menu (DBUp.exe nella cartella PATH).
			string program = Path.Combine(ReadMenuSetting("PATH") ?? "", "DBUp.exe");
			if (!File.Exists(program))
			{
				message = String.Format("Il programma di aggiornamento del database non è stato trovato: {0}", program);
				return false;
			}
			using (Process process = Process.Start(program))
			{
				process.WaitForExit();
				message = process.ExitCode == 0 ? "Database aggiornato." : String.Format("Il programma di aggiornamento del database è terminato con il codice {0}.", process.ExitCode);
				return process.ExitCode == 0;
			}
		}

		/// <summary>
		/// Prova il collegamento e, se riesce, lo scrive in MenuSettings con il primo utente
		/// (FIRSTUSER, FIRSTPASSWORD in XOR 150) con cui il menu entra la prima volta.
		/// </summary>
		private bool SaveConnection(ConnectionData data, out string message)
		{
			SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
			sqlBuilder.DataSource = data.Server ?? "";
			sqlBuilder.InitialCatalog = data.Database ?? "";
			sqlBuilder.IntegratedSecurity = data.TrustedConnection;
			if (!data.TrustedConnection)
			{
				sqlBuilder.UserID = data.UserName ?? "";
				sqlBuilder.Password = data.Password ?? "";
			}
			using (SqlConnection connection = new SqlConnection(sqlBuilder.ConnectionString))
				connection.Open();

			DbConnectionStringBuilder oleDbBuilder = new DbConnectionStringBuilder();
			oleDbBuilder["Provider"] = "SQLOLEDB.1";
			oleDbBuilder["Data Source"] = sqlBuilder.DataSource;
			oleDbBuilder["Initial Catalog"] = sqlBuilder.InitialCatalog;
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MenuSettingsKey))
			{
				key.SetValue("ConnectionString", oleDbBuilder.ConnectionString);
				key.SetValue("TrustedConnection", data.TrustedConnection ? "1" : "0");
				if (!data.TrustedConnection)
				{
					key.SetValue("FIRSTUSER", sqlBuilder.UserID);
					key.SetValue("FIRSTPASSWORD", Xor150(sqlBuilder.Password));
				}
			}
			message = "Collegamento al database riuscito.";
			return true;
		}

		/// <summary>
		/// Con il modulo GDPR (MODGDPR_ con licenze) il TS ID dell'utente va verificato dal server
		/// delle licenze: lo chiede il chiamante (EXECUTION_TSIDREQUIRED_FORALL).
		/// </summary>
		public override int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, ref bool isTrustedConnection, ref string userName, ref string password)
		{
			if (GDPRModuleEnabled(connection, ref userName, ref password, ref isTrustedConnection))
				return ProvisioningSystem.EXECUTION_TSIDREQUIRED_FORALL;
			return ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY;
		}

		public override int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, string customerKey, ref bool isTrustedConnection, ref string userName, ref string password)
		{
			return ShowWizardDialogFromSpecificExternalDataRequired(owner, connection, ref isTrustedConnection, ref userName, ref password);
		}

		/// <summary>
		/// Il modulo GDPR è abilitato se la licenza ComponenteSwAbilitata MODGDPR_ ha licenze.
		/// </summary>
		public override bool GDPRModuleEnabled(SqlConnection connection, ref string userName, ref string password, ref bool isTrustedConnection)
		{
			bool open = connection.State != ConnectionState.Open;
			if (open)
				connection.Open();
			try
			{
				using (SqlCommand command = new SqlCommand("SELECT NumeroLicenze FROM ComponenteSwAbilitata WHERE NomeCompSW = @nomeCompSW AND NumeroLicenze > 0", connection))
				{
					command.Parameters.AddWithValue("@nomeCompSW", "MODGDPR_");
					object licenze = command.ExecuteScalar();
					return licenze != null && licenze != DBNull.Value;
				}
			}
			finally
			{
				if (open)
					connection.Close();
			}
		}

		/// <summary>
		/// L'autenticazione del TS ID spetta al server delle licenze, che da qui non si raggiunge:
		/// la risposta è un rifiuto.
		/// </summary>
		public override bool TSIDAuthentication(SqlConnection connection, ref string tsID, ref string password, out string message)
		{
			message = "Il TS ID non è stato autenticato: il server delle licenze non ha dato conferma.";
			return false;
		}

		/// <summary>
		/// La verifica del contratto spetta al server delle licenze, che da qui non si raggiunge:
		/// la risposta è un rifiuto.
		/// </summary>
		public override bool VerifyContract(SqlConnection connection, ref string tsID, ref string password, bool gdprModuleEnabled, out string message)
		{
			message = "Il contratto non è stato verificato: il server delle licenze non ha dato conferma.";
			return false;
		}

		private static string ReadMenuSetting(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MenuSettingsKey))
				return key == null ? null : key.GetValue(name) as string;
		}

		/// <summary>
		/// Le password nel registro hanno ogni carattere in XOR con 150.
		/// </summary>
		private static string Xor150(string text)
		{
			StringBuilder result = new StringBuilder();
			foreach (char c in text ?? "")
				result.Append((char)(c ^ 150));
			return result.ToString();
		}

		/// <summary>
		/// I dati chiesti dalla procedura per il collegamento al database.
		/// </summary>
		public class ConnectionData
		{
			[DisplayName("Server"), Description("Nome o indirizzo di SQL Server (server,porta).")]
			public string Server { get; set; }

			[DisplayName("Database")]
			public string Database { get; set; }

			[DisplayName("Autenticazione di Windows")]
			public bool TrustedConnection { get; set; }

			[DisplayName("Utente")]
			public string UserName { get; set; }

			[DisplayName("Password"), PasswordPropertyText(true)]
			public string Password { get; set; }
		}
	}
}
