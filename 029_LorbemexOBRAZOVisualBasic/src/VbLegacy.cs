/*
 * Gives a host application one static entry point into the legacy DMT layer, and most methods pass
 * their connection string, window, user, branch and function arguments straight on to
 * ModuleLegacy. The class itself decides whether a user is already signed in, using a per-user
 * semaphore held by ModuleLegacy.objSem and the rows of the Semaforo table. A Semaforo row naming
 * this machine is deleted as stale, while a row naming another machine means the user is active.
 * It also compares the newest database release with the client version in the registry, and asks
 * through a message box before changing regional settings. All shared state lives in ModuleLegacy
 * and the database; the class keeps only its logger.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Reflection;
using log4net;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace Lorbemex.OBRAZO.VisualBasic
{
    public class VbLegacy
    {
        #region Declarations
        /// <summary>
        /// Native import from DMTDmt.dll; SetLastError keeps the Win32 error code readable through
        /// Marshal.GetLastWin32Error after a call.
        /// </summary>
        [DllImport("DMTDmt.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int IsRemoteSession();

        /// <summary>
        /// Logger named after this type; every log call below checks IsInfoEnabled first, so the
        /// messages are not built when info logging is off.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger( System.Reflection.MethodBase.GetCurrentMethod().DeclaringType );
        #endregion

        public VbLegacy()
        {
        }

        /// <summary>
        /// Registers voices derived from appPath, then sets a window property named DMT to 1 on the
        /// parent's handle; whenever it completes it returns false.
        /// </summary>
        public static bool Initialize(string appPath, IWin32Window parent, string connectionString)
        {
            if ( log.IsInfoEnabled ) log.Info( "Initialize()" );
            ModuleLegacy.CreateRegistryVoices( appPath );
            ModuleWin32.SetProp( (int)parent.Handle, "DMT", 1 );
            return false;
        }

        public static bool CheckLicense( string connectionString )
        {
            return ModuleLegacy.CheckPermission( connectionString );
        }

        public static bool CheckComponentMODBASE( string connectionString )
        {
            return ModuleLegacy.CheckComponentBASE( connectionString );
        }

        public static void RunUpdateDatabase( string connectionString, Utente utente )
        {
            if ( log.IsInfoEnabled ) log.Info( "RunUpdateDatabase()" );
            ModuleLegacy.RunAgg( connectionString, utente );
        }

        public static void ExecuteFunction( string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione )
        {
            ModuleLegacy.ExecuteLeaveObject( connectionString, parent, utente, filiale, funzione );
        }

        public static void ExecuteFunction( string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione, string param )
        {
            ModuleLegacy.ExecuteLeaveObject( connectionString, parent, utente, filiale, funzione, param );
        }

        /// <summary>
        /// Passes -1 as the object id and null for the following argument, where the overload below
        /// passes the caller's oid; both use the same fixed window title.
        /// </summary>
        public static void ExecuteFunction( string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione, TipoAnagrafica tipoAnagrafica )
        {
            string titolo = "DMT Professional v3.9";
            ModuleLegacy.CallExe( connectionString, parent, titolo, utente, funzione, filiale, -1L, null, tipoAnagrafica );
        }

        public static void ExecuteFunction( string connectionString, IWin32Window parent, Utente utente, Filiale filiale, Funzione funzione, int oid, TipoAnagrafica tipoAnagrafica = TipoAnagrafica.NonDefinito )
        {
            string titolo = "DMT Professional v3.9";
            ModuleLegacy.CallExe( connectionString, parent, titolo, utente, funzione, filiale, oid, null, tipoAnagrafica );
        }

        public static void ClosingCleanUp( string connectionString )
        {
            ModuleLegacy.CleanDmtRegKeys( connectionString, true );
        }

        public static void DeleteSwComponents( string connectionString )
        {
            ModuleLegacy.DeleteSoftwareComponents( connectionString );
        }
        
        /// <summary>
        /// Returns true only when the user cancels the prompt; it returns false both when nothing
        /// needs changing and after the settings have been applied.
        /// </summary>
        public static bool AdjustRegionalSettings( IWin32Window parent )
        {
            if ( log.IsInfoEnabled ) log.Info( "AdjustRegionalSettings()" );

            string regionalSettingsInfo = ModuleLegacy.GetUserRegionalSettingsInfo();
            // Strings.Len returns 0 for a null string as well as an empty one, so either result
            // skips the prompt.
            if ( Strings.Len( regionalSettingsInfo ) > 0 )
            {
                if ( MessageBox.Show( parent, string.Format( "Per un utilizzo corretto del software, occorre ridefinire le seguenti impostazioni internazionali: {0} " + "Proseguire con l'aggiornamento?", regionalSettingsInfo ), "DMT Professional v3.9", MessageBoxButtons.OKCancel ) == DialogResult.OK )
                {
                    ModuleLegacy.SetUserRegionalSettingsInfo();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public static bool IsDemoVersion( string connectionString )
        {
            return ModuleLegacy.IsDemoVersion( connectionString );
        }

        public static bool CheckCrackedDB( string connectionString )
        {
            return ModuleLegacy.CheckCrackedDB( connectionString );
        }

        public static bool CantExit( string connectionString )
        {
            return ModuleLegacy.CantExit( connectionString );
        }

        /// <summary>
        /// True when the user is already active: in another menu on this machine (that menu holds the
        /// user's semaphore) or on another machine (the menu row in Semaforo); machineID then names it.
        /// </summary>
        public static bool IsUserActive( ref string machineID, string userName, int idUser, string connectionString )
        {
            if ( log.IsInfoEnabled ) log.InfoFormat( "IsUserActive():Nome = {0}, OID = {1}", userName, idUser );
            // Only tests whether another menu on this machine holds the semaphore, without taking
            // it, so this overload never leaves a lock held.
            if ( ModuleLegacy.objSem.IsLocked( ModuleLegacy.SemaforoMenu( idUser ) ) )
            {
                machineID = Environment.MachineName;
                return true;
            }
            return CheckTableSemaforo( ref machineID, idUser, connectionString, ModuleLegacy.TIPOOGGETTOMENU );
        }

        /// <summary>
        /// As above; when the user is not active elsewhere, this menu takes the user's semaphore and writes
        /// its row in Semaforo. attesa is the wait in milliseconds for the semaphore and between checks,
        /// tentativi the number of further checks of Semaforo.
        /// </summary>
        public static bool IsUserActive( ref string machineID, string userName, int idUser, string connectionString, int attesa, int tentativi )
        {
            if ( log.IsInfoEnabled ) log.InfoFormat( "IsUserActive():Nome = {0}, OID = {1}", userName, idUser );
            // A failed Lock after waiting attesa means a menu on this machine already holds the
            // user's semaphore.
            if ( !ModuleLegacy.objSem.Lock( ModuleLegacy.SemaforoMenu( idUser ), attesa ) )
            {
                machineID = Environment.MachineName;
                return true;
            }
            // Each pass checks Semaforo again; with tentativi = 2 it checks at i = 0, 1 and 2,
            // sleeping twice, and gives up on the third check if a row from another machine is
            // still there.
            for ( int i = 0; CheckTableSemaforo( ref machineID, idUser, connectionString, ModuleLegacy.TIPOOGGETTOMENU ); i++ )
            {
                if ( i >= tentativi )
                {
                    // The semaphore is released because this menu will not run for the user.
                    ModuleLegacy.objSem.Unlock( ModuleLegacy.SemaforoMenu( idUser ) );
                    return true;
                }
                System.Threading.Thread.Sleep( attesa );
            }
            // On success the semaphore stays held by this process, which marks the user as active
            // to later callers on this machine.
            ModuleLegacy.SetUtenteAttivo( connectionString, idUser );
            return false;
        }

        /// <summary>
        /// Returns true only when both versions are read and match; the ref arguments can be partly
        /// filled even when it returns false.
        /// </summary>
        public static bool VerifyClientRelease( string connectionString, string productName, ref string productVersion, ref string databaseVersion )
        {
            if ( log.IsInfoEnabled ) log.Info( "VerifyClientRelease()" );
            using ( SqlConnection conn = new SqlConnection( connectionString ) )
            {
                try
                {
                    conn.Open();

                    // Takes the highest Release value according to the column's own ordering.
                    using ( SqlCommand cmd = new SqlCommand( "SELECT TOP 1 [Release] FROM Release ORDER BY [Release] DESC", conn ) )
                    {
                        databaseVersion = Conversions.ToString( cmd.ExecuteScalar() );
                    }
                }
                catch ( Exception exception )
                {
                    // Setting and then clearing the Visual Basic error state leaves Err empty; the
                    // failure reaches the caller only as false.
                    ProjectData.SetProjectError( exception );
                    ProjectData.ClearProjectError();
                    return false;
                }
                finally
                {
                    if ( conn.State == ConnectionState.Open ) conn.Close();
                }
            }
            try
            {
                // If the key is missing, OpenSubKey returns null and GetValue throws, which the
                // catch below turns into false after databaseVersion has already been set.
                using ( RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( string.Format( @"Software\Lorbemex spa\{0}", productName ), false ) )
                {
                    productVersion = Conversions.ToString( reg.GetValue( "Client" ) );
                }
            }
            catch ( Exception exception2 )
            {
                ProjectData.SetProjectError( exception2 );
                ProjectData.ClearProjectError();
                return false;
            }

            // string.Compare is case-sensitive and culture-aware, so "3.9" and "3.9.0" count as
            // different releases.
            if ( string.Compare( productVersion, databaseVersion ) == 0 )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when Semaforo has a row of the given type for the user that names a
        /// different machine, and machineID is then that machine's name.
        /// </summary>
        private static bool CheckTableSemaforo( ref string machineID, int idUser, string connectionString, int TIPOOGGETTOMENU )
        {
            if ( log.IsInfoEnabled ) log.InfoFormat( "CheckTableSemaforo():Begin:Check Table 'Semaforo':IDTipoOggetto = {0}", TIPOOGGETTOMENU );
            bool result;
            if ( CheckSemaforoByUserIDAndTipoOggetto( idUser, connectionString, TIPOOGGETTOMENU, ref machineID ) == false )
            {
                result = false;
            }
            else
            {
                string machineName = Environment.MachineName;
                // A row naming this machine cannot belong to a live menu here, because the
                // semaphore checks ran first, so it is treated as left over.
                if ( machineID.CompareTo( machineName ) == 0 )
                {
                    if ( log.IsInfoEnabled ) log.Info( "CheckTableSemaforo():Clear Table 'Semaforo'" );
                    // This deletes every Semaforo row of the user, whatever its IDTipoOggetto, not
                    // only the row that was found.
                    string sql = "DELETE FROM Semaforo WHERE IDUtente = " + Conversions.ToString( idUser );
                    SqlConnection conn = new SqlConnection( connectionString );
                    conn.Open();
                    new SqlCommand( sql, conn ).ExecuteNonQuery();
                    conn.Close();

                    result = false;
                }
                else
                {
                    result = true;
                    if ( log.IsInfoEnabled ) log.InfoFormat( "CheckTableSemaforo():MachindID = {0}", machineID );
                }
            }

            if ( log.IsInfoEnabled ) log.Info( "CheckTableSemaforo():End" );

            return result;
        }

        private static bool CheckSemaforoByUserIDAndTipoOggetto( int idUser, string connectionString, int TIPOOGGETTOMENU, ref string machineID )
        {
            bool result;
            // Both values are integers formatted into the text, giving for example "SELECT
            // MachineID FROM Semaforo WHERE IDUtente = 7 AND IDTipoOggetto = 2".
            string sql = "SELECT MachineID FROM Semaforo WHERE";
            sql = string.Format( "{0} IDUtente = {1}", sql, idUser );
            sql = string.Format( "{0} AND IDTipoOggetto = {1}", sql, TIPOOGGETTOMENU );

            SqlConnection conn = new SqlConnection( connectionString );
            conn.Open();
            SqlCommand cmd = new SqlCommand( sql, conn );

            SqlDataReader reader = cmd.ExecuteReader();
            // Only the first matching row is read; if more than one matches, which MachineID comes
            // back depends on the order the server returns.
            if ( reader.Read() )
            {
                machineID = Conversions.ToString( reader[0] );
                if ( log.IsInfoEnabled ) log.Info( "CheckSemaforoByUserIDAndTipoOggetto():Check Table 'Semaforo':Record found" );
                result = true;
            }
            else
            {
                if ( log.IsInfoEnabled ) log.Info( "CheckSemaforoByUserIDAndTipoOggetto():Check Table 'Semaforo':Record not found" );
                result = false;
            }
            reader.Close();
            conn.Close();

            return result;
        }

        public static string GetLastMessage()
        {
            return ModuleLegacy.LastMessage();
        }

        /// <summary>
        /// Counts the digits after the decimal separator, at most five because of the format; for
        /// 0.01 the text "0,01" has its comma at position 2, Mid from 3 gives "01", and the result
        /// is 2, while 5 gives "5" with no comma and the result is 0.
        /// </summary>
        private static long fnGetDecimalsFromRoundValue( double RoundValue )
        {
            long fnGetDecimalsFromRoundValue_Ret = default;
            int lcIndirizzo;

            // Replacing "." with "," makes the search below work whether the current culture
            // writes a point or a comma as the decimal separator.
            string sNumber = Strings.Replace( RoundValue.ToString( "#0.#####" ), ".", ",", 1, -1, CompareMethod.Binary );
            lcIndirizzo = Strings.InStr( sNumber, ",", CompareMethod.Binary );
            if ( lcIndirizzo > 0 )
            {
                fnGetDecimalsFromRoundValue_Ret = Strings.Len( Strings.Mid( sNumber, checked( lcIndirizzo + 1 ) ) );
            }
            return fnGetDecimalsFromRoundValue_Ret;
        }
    }
}
