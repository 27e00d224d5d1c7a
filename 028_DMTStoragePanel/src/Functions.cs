/*
 * Static helpers that back the storage panel: a per-character XOR transform for strings, sized
 * icon loading from the project resources with a fallback icon, and short ADO.NET or context
 * lookups against the accounting tables for fiscal years, chart of accounts, VAT periods and
 * register numbering. Almost every query filters by the firm held in
 * DMTApplicationGlobals.Instance.RegistryInfo.IDFirm and connects with
 * DMTApplicationGlobals.Instance.ConnectionString, so those globals must be set before any lookup
 * runs. Each lookup opens its own connection, runs one ExecuteScalar and returns a default value
 * (0, 1, false or Mensile) when no row or a DBNull comes back. GetIDPianoDeiConti is the only
 * method that calls another one here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DMTStoragePanel.Model;

namespace DMTStoragePanel
{
    internal static class Functions
    {
        /// <summary>
        /// Crypt the specified string.
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static string CryptString(string strInput)
        {
            // Stays null for both null and empty input, because the loop appends to null and never
            // runs for a zero-length string, so callers receive null, not an empty string, in both
            // cases.
            string strOut = null;
            if (strInput != null)
            {
                for (int i = 0; i < strInput.Length; i++)
                {
                    // Each character code is XORed with 150, so calling the method twice returns
                    // the input. For example 'A' (65) becomes character 215, and 215 ^ 150 gives
                    // 65 again. Codes above 255 keep their high byte and have only the low eight
                    // bits flipped.
                    strOut = strOut + (Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray(0, 1)[0]) ^ 150));
                }
            }
            return strOut;
        }

        public static Icon GetIcon16x16(string name)
        {
            // GetObject returns null when no resource has this name, and that null is what
            // triggers the fallback below. A resource that exists but is not an Icon makes the
            // cast throw instead.
            Icon icon = (Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
                return new Icon(icon, 16, 16);

            // The Icon(Icon, width, height) constructor takes the image in the source icon that
            // best matches 16x16. The fallback resource is cast without a null check, so it must
            // be present.
            return new Icon((Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON_16"), 16, 16);
        }

        public static Icon GetIcon24x24(string name)
        {
            Icon icon = (Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
                return new Icon(icon, 24, 24);
            // The 24x24 fallback reads IDI_NOTASK_ICON2 instead of a name with a size suffix,
            // which is the pattern the 16 and 32 variants use.
            return new Icon((Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON2"), 24, 24);
        }

        public static Icon GetIcon32x32(string name)
        {
            Icon icon = (Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
                return new Icon(icon, 32, 32);

            return new Icon((Icon)global::DMTStoragePanel.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON_32"), 32, 32);
        }

        /// <summary>
        /// Restituisce l'id dell'esercizio in corso
        /// </summary>
        /// <returns></returns>
        public static int GetIDEsercizioInCorso()
        {
            // Stays 0 when the firm has no active row of exercise type 1, so callers cannot tell
            // that case apart from a real id of 0.
            int ret = 0;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                string strWhere = "SELECT IDEsercizio FROM Esercizio WHERE IDTipoEsercizio = 1 AND IDAzienda = @IDAzienda AND VirtualDelete = 0";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    // ExecuteScalar reads only the first column of the first row, so if several
                    // rows match, the others are ignored. It returns null when no row matches.
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        // Unboxing works only if the column comes back as int. Any other numeric
                        // SQL type makes this line throw InvalidCastException.
                        ret = (int)_obj;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Returns true when the date lies within the exercise bounds, both ends included. It also
        /// returns true when no Esercizio with this id exists, so an unknown id never blocks a
        /// date.
        /// </summary>
        public static bool ValidateInRangeDateEsercizio(DateTime dateToValidate, int IDEsercizio)
        {
            using (StorageDbContext db = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                Esercizio esercizio = db.Esercizio.Find(IDEsercizio);
                if (esercizio != null)
                {
                    // DateTime comparison includes the time of day. A date later on the same day
                    // than a DataFine stored at midnight counts as out of range.
                    if (dateToValidate < esercizio.DataInizio || dateToValidate > esercizio.DataFine)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Restituisce l'id del documento del Piano dei Conti.
        /// </summary>
        /// <param name="IDEsercizio"></param>
        /// <returns></returns>
        public static int GetIDPianoDeiConti(int IDEsercizio)
        {
            int ret = 0;
            // A 0 id means the exercise currently in progress. It is resolved first on a separate
            // connection, and if it is still 0, the query below simply looks for IDEsercizio 0.
            if (IDEsercizio == 0)
                IDEsercizio = GetIDEsercizioInCorso();
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // TipoPDC = 1 chooses which kind of chart of accounts is returned. The result is 0
                // when the firm has none for that exercise.
                string strWhere = "SELECT IDPianoDeiConti FROM PianoDeiConti WHERE TipoPDC = 1 AND IDAzienda = @IDAzienda AND IDEsercizio = @IDEsercizio";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    command.Parameters.AddWithValue("@IDEsercizio", IDEsercizio);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        ret = (int)_obj;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Restitusce l'id del periodo iva legato ad un determinato anno, dai parametri passati ricava anche l'azienda.
        /// </summary>
        /// <param name="anno"></param>
        /// <returns></returns>
        public static int GetIDPeriodoIva(int anno)
        {
            int ret = 0;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // Matches on firm and year only. Returns 0 when no VAT period exists for that
                // year.
                string strWhere = "SELECT IDPeriodoIva FROM PeriodoIva WHERE IDAzienda = @IDAzienda AND Anno = @Anno";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    command.Parameters.AddWithValue("@Anno", anno);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        ret = (int)_obj;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Restitusce l'anno legato ad un determinato periodo iva.
        /// </summary>
        /// <param name="IDPeriodoIva"></param>
        /// <returns></returns>
        public static int GetAnnoPeriodoIva(int IDPeriodoIva)
        {
            // Declared Int16 because the unboxing below must use the column's exact type. It is
            // widened to int on return, and 0 means the period was not found.
            Int16 ret = 0;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // Not filtered by firm, because the period id alone picks the row.
                string strWhere = "SELECT Anno FROM PeriodoIva WHERE IDPeriodoIva = @IDPeriodoIva";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDPeriodoIva", IDPeriodoIva);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        ret = (Int16)_obj;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Restituisce il tipo di liquidazione iva legato al periodo iva e all'attivitaAzienda.
        /// </summary>
        /// <param name="IDPeriodoIva"></param>
        /// <param name="IDAttivitaAzienda"></param>
        /// <returns></returns>
        public static TipoLiquidazioneIva GetTipoLiquidazioneIva(int IDPeriodoIva, int IDAttivitaAzienda)
        {
            // Mensile is the value returned when no active row links this period and company
            // activity.
            TipoLiquidazioneIva ret = TipoLiquidazioneIva.Mensile;   //di default

            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                string strWhere = "SELECT TipoLiquidazioneIva FROM AttivitaAziendaPerPeriodoIva WHERE VirtualDelete = 0 AND IDPeriodoIva = @IDPeriodoIva AND IDAttivitaAzienda = @IDAttivitaAzienda";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDPeriodoIva", IDPeriodoIva);
                    command.Parameters.AddWithValue("@IDAttivitaAzienda", IDAttivitaAzienda);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        // The column is unboxed as byte and then cast to the enum, so the stored
                        // value must fit a byte. A value that matches no named member still
                        // converts without error.
                        ret = (TipoLiquidazioneIva)(byte)_obj;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Restituisce il primo progressivo libero usato nella numerazione registro progressivo da utilizzare per un determinato registroIva.
        /// </summary>
        /// <param name="IDRegistroIva"></param>
        /// <param name="anno"></param>
        /// <returns></returns>
        public static int GetPaginaInizialeNumerazioneRegistro(int IDRegistroIva, int anno)
        {
            // Starts at 1, so a register with no saved progress for the year begins at page 1.
            int ret = 1;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // Links the yearly page progress to the register through NumerazionePerRegistro,
                // limited to the current firm.
                string strWhere = "SELECT NumeroUltimaPagina FROM ProgressivoNumerazioneRegistro INNER JOIN NumerazionePerRegistro ON ProgressivoNumerazioneRegistro.IDNumerazionePerRegistro = NumerazionePerRegistro.IDNumerazionePerRegistro WHERE NumerazionePerRegistro.IDRegistroIva = @IDRegistroIva AND NumerazionePerRegistro.IDAzienda = @IDAzienda AND ProgressivoNumerazioneRegistro.Anno = @Anno";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDRegistroIva", IDRegistroIva);
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    command.Parameters.AddWithValue("@Anno", anno);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        // The next free page follows the last one used. For example,
                        // NumeroUltimaPagina 12 gives 13. If the query returns several rows, only
                        // the first one the server returns is used.
                        ret = ((int)_obj) + 1;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Restituisce il primo progressivo libero usato nella numerazione registro progressivo da utilizzare per un determinato sezionale.
        /// </summary>
        /// <param name="IDSezionale"></param>
        /// <param name="anno"></param>
        /// <returns></returns>
        public static int GetPaginaInizialeNumerazioneRegistroPerSezionale(int IDSezionale, int anno)
        {
            int ret = 1;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // Filters only by sezionale and year, with no firm condition, and joins through
                // the per-sezionale numbering id instead of the per-register one.
                string strWhere = "SELECT NumeroUltimaPagina FROM ProgressivoNumerazioneRegistro INNER JOIN NumerazionePerRegistroPerSezionale ON ProgressivoNumerazioneRegistro.IDNumerazionePerRegistroPerSezionale = NumerazionePerRegistroPerSezionale.IDNumerazionePerRegistroPerSezionale WHERE NumerazionePerRegistroPerSezionale.IDSezionale = @IDSezionale AND ProgressivoNumerazioneRegistro.Anno = @Anno";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDSezionale", IDSezionale);
                    command.Parameters.AddWithValue("@Anno", anno);
                    object _obj = command.ExecuteScalar();
                    if (_obj != null && _obj != DBNull.Value && _obj.ToString() != string.Empty)
                    {
                        // Same rule as the register version: last page plus one, or 1 when nothing
                        // is stored.
                        ret = ((int)_obj) + 1;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Verifica l'esistenza di numerazioni registro associate all'azienda corrente con l'id registro indicato.
        /// </summary>
        /// <param name="IDRegistroIva"></param>
        /// <returns></returns>
        public static bool ExistNumerazioneRegistro(int IDRegistroIva)
        {
            // Answers only whether a numbering row exists, without returning its id.
            bool esisti = false;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                string strWhere = "SELECT IDNumerazionePerRegistro FROM NumerazionePerRegistro WHERE NumerazionePerRegistro.IDRegistroIva = @IDRegistroIva AND NumerazionePerRegistro.IDAzienda = @IDAzienda";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDRegistroIva", IDRegistroIva);
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    // Only a null result, meaning no row, counts as absent. A matching row whose
                    // id is NULL yields DBNull, which is not null, so it still counts as existing.
                    if (command.ExecuteScalar() != null)
                    {
                        esisti = true;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return esisti;
        }

        /// <summary>
        /// Verifica l'esistenza di numerazioni registro per sezionale associate all'azienda corrente con l'id registro indicato.
        /// </summary>
        /// <param name="IDRegistroIva"></param>
        /// <returns></returns>
        public static bool ExistNumerazioneRegistroPerSezionale(int IDRegistroIva)
        {
            bool esisti = false;
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                connection.Open();

                // The per-sezionale numbering carries no register or firm column in this query, so
                // the join to NumerazionePerRegistro supplies both filters.
                string strWhere = "SELECT IDNumerazionePerRegistroPerSezionale FROM NumerazionePerRegistroPerSezionale INNER JOIN NumerazionePerRegistro ON NumerazionePerRegistroPerSezionale.IDNumerazionePerRegistro = NumerazionePerRegistro.IDNumerazionePerRegistro WHERE NumerazionePerRegistro.IDRegistroIva = @IDRegistroIva AND NumerazionePerRegistro.IDAzienda = @IDAzienda";
                using (SqlCommand command = new SqlCommand(strWhere, connection))
                {
                    command.Parameters.AddWithValue("@IDRegistroIva", IDRegistroIva);
                    command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    // Same existence test as ExistNumerazioneRegistro: any returned row, even one
                    // with a NULL id, sets the result to true.
                    if (command.ExecuteScalar() != null)
                    {
                        esisti = true;
                    }
                }
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            return esisti;
        }
    }
}
