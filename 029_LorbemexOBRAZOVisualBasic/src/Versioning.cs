/*
 * Works out which product edition a database is licensed for by reading a serial number from its
 * ComponenteSwAbilitata table. GetSerialNumber opens a SqlClient connection and runs two
 * single-row lookups in turn. It returns "D" when the '*IDHW___' row holds the all-nines value;
 * otherwise it returns the '*IDSW___' description, or an empty string if that row is missing.
 * GetProductVersionType calls it and maps only the serial's first character to one of the integer
 * edition constants.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using log4net;
using log4net.Appender;

namespace Lorbemex.OBRAZO.VisualBasic
{
    class Versioning
    {

        public const int UNKNOWN_ = -1;
        public const int DEMO_ = 0;
        public const int ACCESS_MONO_ = 1;
        public const int ACCESS_MULTI3_ = 2;
        public const int ACCESS_MULTI5_ = 3;
        public const int SQL_MULTI5_ = 4;
        public const int SQL_MULTI10_ = 5;
        public const int SQL_MULTI25_ = 6;
        public const int SQL_UNLIMITED_ = 7;
        public const int SQL_MULTI5_PRO_ = 8;
        public const int SQL_MULTI10_PRO_ = 9;
        public const int SQL_MULTI25_PRO_ = 10;
        public const int SQL_UNLIMITED_PRO_ = 11;
        public const int SQL_MULTI15_PRO_ = 12;
        public const int SQL_MULTI20_PRO_ = 13;
        public const int SQL_MONO_ = 14;
        public const int FOX_ONE_ = 15;

        public Versioning()
        {
        }

        /// <summary>
        /// Only the first letter counts: a serial starting "Q" gives SQL_MULTI5_PRO_ (8), and the
        /// sentinel "D" gives DEMO_ (0). Every path through the switch assigns a value, so UNKNOWN_
        /// (-1) is never returned.
        /// </summary>
        public int GetProductVersionType(string connectionString)
        {
            int returnValue = UNKNOWN_;
            string sn;

            // Strings.Left returns an empty string for an empty serial, so a database with neither
            // row reaches the default case.
            sn = Strings.Left(GetSerialNumber(connectionString), 1);

            switch (sn)
            {
                case "A":
                    returnValue = ACCESS_MONO_;
                    break;
                case "B":
                    returnValue = ACCESS_MULTI3_;
                    break;
                case "C":
                    returnValue = ACCESS_MULTI5_;
                    break;
                case "D":
                    returnValue = DEMO_;
                    break;
                case "F":
                    returnValue = FOX_ONE_;
                    break;
                case "M":
                    returnValue = SQL_MULTI5_;
                    break;
                case "N":
                    returnValue = SQL_MULTI10_;
                    break;
                case "O":
                    returnValue = SQL_MULTI25_;
                    break;
                case "P":
                    returnValue = SQL_UNLIMITED_;
                    break;
                case "Q":
                    returnValue = SQL_MULTI5_PRO_;
                    break;
                case "R":
                    returnValue = SQL_MULTI10_PRO_;
                    break;
                case "S":
                    returnValue = SQL_MULTI25_PRO_;
                    break;
                case "T":
                    returnValue = SQL_UNLIMITED_PRO_;
                    break;
                case "U":
                    returnValue = SQL_MULTI15_PRO_;
                    break;
                case "V":
                    returnValue = SQL_MULTI20_PRO_;
                    break;
                case "Z":
                    returnValue = SQL_MONO_;
                    break;
                // Unlisted letters and an empty serial are both treated as ACCESS_MONO_ (1), not
                // as unknown.
                default:
                    returnValue = ACCESS_MONO_;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Opens and closes its own connection on each call; a failure to connect or query is
        /// thrown to the caller.
        /// </summary>
        public string GetSerialNumber(string connectionString)
        {
            string returnValue = string.Empty;
            System.Data.SqlClient.SqlConnection sqlConnection;
            System.Data.SqlClient.SqlCommand check4demoSQLcmd;
            System.Data.SqlClient.SqlCommand strSQLcmd;

            sqlConnection = new System.Data.SqlClient.SqlConnection(connectionString);
            
            
            check4demoSQLcmd = new System.Data.SqlClient.SqlCommand("SELECT ComponenteSwAbilitata.Descrizione FROM ComponenteSwAbilitata WHERE (ComponenteSwAbilitata.NomeCompSW = '*IDHW___')", sqlConnection);
            
            
            strSQLcmd = new System.Data.SqlClient.SqlCommand("SELECT ComponenteSwAbilitata.Descrizione FROM ComponenteSwAbilitata WHERE (ComponenteSwAbilitata.NomeCompSW = '*IDSW___')", sqlConnection);
            
            sqlConnection.Open();

            System.Data.SqlClient.SqlDataReader checkDemoDataReader = check4demoSQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult | System.Data.CommandBehavior.SingleRow);
            
            // Uses an exact binary comparison, so only the full sixteen-character all-nines value
            // gives "D"; any other '*IDHW___' value falls through to the software serial.
            if (checkDemoDataReader.Read() && Strings.StrComp(Conversions.ToString(checkDemoDataReader[0]), "9999999999999999", Constants.vbBinaryCompare) == 0)
            {
                
                returnValue = "D";

            }

            // The reader must be closed before the second command runs on the same connection,
            // because SqlClient allows only one open reader per connection unless multiple active
            // result sets are enabled.
            checkDemoDataReader.Close();
            

            // The '*IDSW___' row is queried only when the demo check did not already set "D".
            if (Strings.Len(returnValue) == 0)
            {
                System.Data.SqlClient.SqlDataReader sqlDataReader = strSQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult | System.Data.CommandBehavior.SingleRow);
                
                if (sqlDataReader.Read())
                {
                    
                    // The whole description is returned; GetProductVersionType then reads only its
                    // first character.
                    returnValue = Conversions.ToString(sqlDataReader[0]);
                    
                }
            }

            sqlConnection.Close();

            return returnValue;
        }

    }


}
