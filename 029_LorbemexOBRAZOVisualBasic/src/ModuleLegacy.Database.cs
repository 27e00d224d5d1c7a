using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace Lorbemex.OBRAZO.VisualBasic
{
    static partial class ModuleLegacy
    {
        public const int TIPOOGGETTOMENU = 120;

        // Utente di cui il menu di questa postazione tiene la riga in Semaforo (0 nessuno)
        private static int mIDUtenteAttivo;

        public static bool IsDMTDB(string connectionString)
        {
            // DATABASE DMT: DEVE AVERE LA TABELLA DELLE RELEASE
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(connectionString))
                {
                    sqlConn.Open();
                    new SqlCommand("SELECT TOP 1 [Release] FROM Release", sqlConn).ExecuteScalar();
                }

                return true;
            }
            catch (SqlException ex)
            {
                ProjectData.SetProjectError(ex);
                mLastMessage = "Il database indicato non è un database DMT.";
                ProjectData.ClearProjectError();
                return false;
            }
        }

        public static bool CheckPermission(string connectionString)
        {
            // VERIFICA LICENZA D'USO (*IDSW___) E POSTAZIONI ATTIVE
            mLastMessage = string.Empty;
            if (IsDemoVersion(connectionString))
            {
                mLastMessage = "Versione dimostrativa del prodotto. Registrare ora la licenza d'uso?";
                return true;
            }

            int lLicenze = NumeroLicenze(connectionString, "*IDSW___");
            if (lLicenze <= 0)
            {
                mLastMessage = "Licenza d'uso non presente. Registrare ora la licenza d'uso?";
                return false;
            }

            int lPostazioni;
            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                var sqlCommand = new SqlCommand("SELECT COUNT(DISTINCT MachineID) FROM Semaforo WHERE IDTipoOggetto = @IDTipoOggetto AND MachineID <> @MachineID", sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDTipoOggetto", TIPOOGGETTOMENU);
                sqlCommand.Parameters.AddWithValue("@MachineID", Environment.MachineName);
                sqlConn.Open();
                lPostazioni = Conversions.ToInteger(sqlCommand.ExecuteScalar());
            }

            if (lPostazioni >= lLicenze)
            {
                mLastMessage = "Raggiunto il numero massimo di postazioni (" + Conversions.ToString(lLicenze) + ") previsto dalla licenza d'uso.";
                return false;
            }

            return true;
        }

        public static bool CheckCrackedDB(string connectionString)
        {
            // DATABASE MANOMESSO: NUMERO DI SERIE FUORI FORMATO (4-5-2) O PIU' POSTAZIONI DI QUANTE NE PREVEDE LA VERSIONE
            var Version = new Versioning();
            int iType = Version.GetProductVersionType(connectionString);
            if (iType == Versioning.DEMO_)
            {
                return true;
            }

            int[] maxPostazioni = { 0, 1, 3, 5, 5, 10, 25, int.MaxValue, 5, 10, 25, int.MaxValue, 15, 20, 1, 1 };
            int lLicenze = NumeroLicenze(connectionString, "*IDSW___");
            return Strings.Len(Version.GetSerialNumber(connectionString)) >= 11 && lLicenze > 0 && lLicenze <= maxPostazioni[iType];
        }

        public static bool CheckComponentBASE(string connectionString)
        {
            return NumeroLicenze(connectionString, "MODBASE_") > 0;
        }

        public static bool CheckComponentPRO(string connectionString, string FileName)
        {
            // FUNZIONI DELLE SOLE VERSIONI PRO
            int iType = new Versioning().GetProductVersionType(connectionString);
            bool bPro = iType >= Versioning.SQL_MULTI5_PRO_ && iType <= Versioning.SQL_MULTI20_PRO_;
            if (!bPro && log.IsInfoEnabled)
                log.InfoFormat("CheckComponentPRO():{0}:versione non PRO", FileName);

            return bPro;
        }

        public static bool CheckComponentDTKePRO(string connectionString, string FileName)
        {
            // FUNZIONI DEL TOOLKIT (GESTORI, TIPI OGGETTO, WIZARD): MODULO DTK E VERSIONE PRO
            return NumeroLicenze(connectionString, "MODDTK__") > 0 && CheckComponentPRO(connectionString, FileName);
        }

        private static int NumeroLicenze(string connectionString, string nomeCompSW)
        {
            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                var sqlCommand = new SqlCommand("SELECT NumeroLicenze FROM ComponenteSwAbilitata WHERE NomeCompSW = @NomeCompSW", sqlConn);
                sqlCommand.Parameters.AddWithValue("@NomeCompSW", nomeCompSW);
                sqlConn.Open();
                object value = sqlCommand.ExecuteScalar();
                return value is null || Information.IsDBNull(value) ? 0 : Conversions.ToInteger(value);
            }
        }

        public static void SetPermissionReadOnly(string connectionString, Utente utente)
        {
            const string sKey = "DMT Professional v3.9";
            // SOLA LETTURA: NESSUN DIRITTO DI MODIFICA O CANCELLAZIONE (AZIONI 1, 2, 3), DIRETTO O DAI GRUPPI
            string SQL;
            SQL = "SELECT IDAzione FROM AbilitaPerTipoOggettoPerGruppo";
            SQL += " WHERE VirtualDelete = 0 AND IDAzione IN (1,2,3)";
            SQL += " AND IDGruppo IN (SELECT IDGruppo FROM UtentePerGruppo WHERE IDUtente = @IDUser AND VirtualDelete = 0)";
            SQL += " UNION ";
            SQL += "SELECT IDAzione FROM AbilitaPerTipoOggettoPerUtente";
            SQL += " WHERE VirtualDelete = 0 AND IDAzione IN (1,2,3) AND IDUtente = @IDUser";
            bool bReadOnly;
            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                var sqlCommand = new SqlCommand(SQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDUser", utente.OID);
                sqlConn.Open();
                using (SqlDataReader sqlDR = sqlCommand.ExecuteReader())
                {
                    bReadOnly = !sqlDR.Read();
                }
            }

            Interaction.SaveSetting(sKey, "MenuSettings", "PermissionReadOnly", bReadOnly ? "1" : "0");
        }

        public static void RunAgg(string connectionString, Utente utente)
        {
            const string sKey = "DMT Professional v3.9";
            // AGGIORNAMENTO DATABASE: DBUP LEGGE L'UTENTE DALLA SUA SEZIONE, COME DA ExecuteLeaveObject
            Interaction.SaveSetting(sKey, "DBUp.exe", "IDUser", Conversions.ToString(utente.OID));
            Interaction.SaveSetting(sKey, "DBUp.exe", "UserName", utente.Nome);
            Interaction.SaveSetting(sKey, "DBUp.exe", "Password", CryptString(Strings.Trim(utente.Password)));
            RunUpdate("DBUp.exe");
        }

        public static void SetUserRegionalSettingsInfo()
        {
            // VALORI CORRETTI DI GetUserRegionalSettingsInfo
            int lLocaleID = ModuleWin32.GetUserDefaultLCID();
            ModuleWin32.SetLocaleInfo(lLocaleID, ModuleWin32.LOCALE_SDECIMAL, ",");
            ModuleWin32.SetLocaleInfo(lLocaleID, ModuleWin32.LOCALE_STHOUSAND, ".");
            ModuleWin32.SetLocaleInfo(lLocaleID, ModuleWin32.LOCALE_SSHORTDATE, "dd/MM/yyyy");
            ModuleWin32.SetLocaleInfo(lLocaleID, ModuleWin32.LOCALE_SDATE, "/");
        }

        private static List<string> GetGestori(string connectionString)
        {
            var gestori = new List<string>();
            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                sqlConn.Open();
                using (SqlDataReader sqlDR = new SqlCommand("SELECT Gestore FROM Gestore", sqlConn).ExecuteReader())
                {
                    while (sqlDR.Read())
                        gestori.Add(Conversions.ToString(sqlDR[0]));
                }
            }

            return gestori;
        }

        public static void CleanDmtRegKeys(string connectionString, bool bAll)
        {
            const string sKey = "DMT Professional v3.9";
            // CHIAVI DEI GESTORI: HANDLE DELLA FINESTRA, OPPURE L'INTERA SEZIONE (UTENTE, PASSWORD, FILIALE...)
            foreach (string sGestore in GetGestori(connectionString))
            {
                DeleteRegistrySetting(sKey, sGestore, bAll ? null : "hExe");
            }
        }

        public static bool CantExit(string connectionString)
        {
            const string sKey = "DMT Professional v3.9";
            // CHIUSURA DEI GESTORI ANCORA APERTI: SE UNO NON SI CHIUDE NON SI ESCE
            foreach (string sGestore in GetGestori(connectionString))
            {
                long hExe = Conversions.ToLong(Interaction.GetSetting(sKey, sGestore, "hExe", "0"));
                if (ModuleWin32.IsWindow((IntPtr)hExe) && !CloseApplication((IntPtr)hExe))
                {
                    mLastMessage = "Chiudere l'applicazione " + sGestore + " prima di uscire.";
                    MessageBox.Show(mLastMessage, sKey);
                    return true;
                }
            }

            return false;
        }

        public static string SemaforoMenu(int idUser)
        {
            return "DMTMenu" + Conversions.ToString(idUser);
        }

        public static void SetUtenteAttivo(string connectionString, int idUser)
        {
            // RIGA DEL MENU IN SEMAFORO: L'UTENTE E' ATTIVO SU QUESTA POSTAZIONE
            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                var sqlCommand = new SqlCommand("INSERT INTO Semaforo (IDUtente, IDTipoOggetto, MachineID) VALUES (@IDUser, @IDTipoOggetto, @MachineID)", sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDUser", idUser);
                sqlCommand.Parameters.AddWithValue("@IDTipoOggetto", TIPOOGGETTOMENU);
                sqlCommand.Parameters.AddWithValue("@MachineID", Environment.MachineName);
                sqlConn.Open();
                sqlCommand.ExecuteNonQuery();
            }

            mIDUtenteAttivo = idUser;
        }

        public static void DeleteSoftwareComponents(string connectionString)
        {
            // RILASCIO DELLA POSTAZIONE: RIGA DEL MENU IN SEMAFORO E SEMAFORO DELL'UTENTE
            if (mIDUtenteAttivo == 0)
            {
                return;
            }

            using (SqlConnection sqlConn = new SqlConnection(connectionString))
            {
                var sqlCommand = new SqlCommand("DELETE FROM Semaforo WHERE IDUtente = @IDUser AND IDTipoOggetto = @IDTipoOggetto AND MachineID = @MachineID", sqlConn);
                sqlCommand.Parameters.AddWithValue("@IDUser", mIDUtenteAttivo);
                sqlCommand.Parameters.AddWithValue("@IDTipoOggetto", TIPOOGGETTOMENU);
                sqlCommand.Parameters.AddWithValue("@MachineID", Environment.MachineName);
                sqlConn.Open();
                sqlCommand.ExecuteNonQuery();
            }

            objSem.Unlock(SemaforoMenu(mIDUtenteAttivo));
            mIDUtenteAttivo = 0;
        }
    }
}
