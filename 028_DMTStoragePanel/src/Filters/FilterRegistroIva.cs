/*
 * Holds the parameters for printing a VAT register, with IDRegistroIva selecting which register,
 * and checks them before printing. XML conversion follows the same pattern as the other filters,
 * with static Create overloads returning a default instance for null input. ValidateFilter derives
 * the period year and settlement type from IDPeriodoIva through Functions. It then checks required
 * fields, the end-of-VAT date, reprints of printed months, earlier unprinted movements for a
 * definitive print, annual credit options, and register numbering. Any entry, error or warning,
 * makes it return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;
using DMTStoragePanel.Properties;
using System.Data.SqlClient;
using System.Data;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Filters
{
    public class FilterRegistroIva : IFilterBase
    {
        public FilterRegistroIva()
        {

        }

        /// <summary>
        /// A null array or a null result yields a new instance; malformed XML throws.
        /// </summary>
        public static FilterRegistroIva Create(byte[] xml)
        {
            FilterRegistroIva value = null;

            if (xml != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FilterRegistroIva));
                using (MemoryStream stream = new MemoryStream(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(stream))
                    {
                        value = (FilterRegistroIva)serializer.Deserialize(xmlReader);
                    }
                }
            }

            if (value == null)
            {
                value = new FilterRegistroIva();
            }

            return value;
        }

        public static FilterRegistroIva Create(string xml)
        {
            if (xml != null)
            {
                return FilterRegistroIva.Create(System.Text.Encoding.Unicode.GetBytes(xml));
            }

            return new FilterRegistroIva();
        }

        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterRegistroIva));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                serializer.Serialize(xmlWriter, this);
                return sb.ToString();
            }
        }

        public byte[] SerializeToByte()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterRegistroIva));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                XmlTextWriter xw = new XmlTextWriter(memoryStream, null);
                serializer.Serialize(xw, this);
                return memoryStream.ToArray();
            }
        }

        public Guid IDDocumento { get; set; }

        /// <summary>
        /// Cast to int whenever it is passed to the database queries and to Functions.
        /// </summary>
        public RegistroIva IDRegistroIva { get; set; }
        public Int32 IDPeriodoIva { get; set; }
        public Int32 IDAttivitaAzienda { get; set; }
        public Int32 IDFiliale { get; set; }
        public Int32 IDSezionale { get; set; }
        public DateTime DataUltimaStampa { get; set; }
        public Int32 IDMese { get; set; }
        public DateTime DataFiniIva { get; set; }
        public bool StampaCreditoAnnuale { get; set; }
        public bool RistampaBollato { get; set; }
        public bool StampaDefinitiva { get; set; }
        public string StampaInterlinea { get; set; }
        public bool AnnullamentoRighe { get; set; }
        public bool TotaliPerPaginaSuccessiva { get; set; }
        public bool StampaPerTrimestre { get; set; }
        public bool StampaInterruzionePerMese { get; set; }
        public bool TotaliPerMese { get; set; }
        public Int32 IDSezionaleNumerazioneRegistro { get; set; }
        public Int32 AnnoNumerazioneRegistro { get; set; }
        public Int32 PaginaInizialeNumerazioneRegistro { get; set; }

        /// <summary>
        /// Returns false for a null list without touching the database.
        /// </summary>
        public bool ValidateFilter(IList<EsitoValidazione> validazioni)
        {
            if (validazioni != null)
            {
                // Both values are derived before the list is cleared and before IDPeriodoIva is
                // checked. Functions therefore receives the raw value even when it is 0 or
                // negative.
                int annoPeriodo = Functions.GetAnnoPeriodoIva(this.IDPeriodoIva);
                TipoLiquidazioneIva TipoLiquidazione = Functions.GetTipoLiquidazioneIva(this.IDPeriodoIva, this.IDAttivitaAzienda);
                validazioni.Clear();

                // Field names are inserted into the required-field message format.
                if (IDPeriodoIva <= 0)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = String.Format(Resources.MessageCampoObbligatorio, "Periodo IVA") });
                }

                if (IDAttivitaAzienda <= 0)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = String.Format(Resources.MessageCampoObbligatorio, "Attività azienda") });
                }

                if (TipoLiquidazione == TipoLiquidazioneIva.NonDefinito)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessagePeriodoIvaNoFiliale });
                }

                // Error when DataFiniIva falls in a year other than the period's. For IDMese 12
                // only, it is also an error when DataFiniIva falls in any month but 12; for IDMese
                // 0 to 11 only the year is compared. Uses the same message as the settlement check
                // above.
                if (DataFiniIva.Year != annoPeriodo ||
                    (DataFiniIva.Month != IDMese && IDMese == 12))
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessagePeriodoIvaNoFiliale });
                }

                // The reprint warning applies only when the stamped register is not being
                // reprinted and the last print falls in the period's year.
                if (!this.RistampaBollato)
                {
                    if (annoPeriodo == this.DataUltimaStampa.Year)
                    {
                        if (IDMese <= this.DataUltimaStampa.Month)
                        {
                            // && binds tighter than ||, so IDMese 1 to 11 always warns here and
                            // month 0 never warns. Month 12 warns only when the last print day is
                            // on or after DataFiniIva's day. Example: IDMese 12 with a last print
                            // on day 31 and DataFiniIva day 31 warns; a last print on day 15 does
                            // not.
                            if (IDMese != 0 && IDMese != 12 ||
                                   (IDMese == 12 && this.DataUltimaStampa.Day >= this.DataFiniIva.Day))
                            {
                                validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = Resources.MessagePeriodoAntecedente });
                            }
                        }
                    }
                }

                // Skipped for IDMese 0, since a month is needed to build the start date below.
                if (StampaDefinitiva && IDMese > 0)
                {
                    using (SqlConnection sc = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
                    {
                        sc.Open();
                        // Selects movements for this register, company and period year with
                        // Provvisorio, RilevazioneRateo, Extracontabile and StampatoRegistriIva
                        // all 0. It keeps only those whose DataFiniIVA falls before the start of
                        // the chosen month.
                        string sql = "SELECT MovimentoContabilePerIva.IDTestataMovimentoContabile FROM MovimentoContabilePerIva " +
                                     "INNER JOIN TestataMovimentoContabile ON MovimentoContabilePerIva.IDTestataMovimentoContabile = TestataMovimentoContabile.IDTestataMovimentoContabile " +
                                     "INNER JOIN CausaleContabile ON TestataMovimentoContabile.IDCausaleContabile = CausaleContabile.IDCausaleContabile " +
                                     "INNER JOIN Esercizio ON TestataMovimentoContabile.IDEsercizio = Esercizio.IDEsercizio " +
                                     "INNER JOIN Filiale ON TestataMovimentoContabile.IDFiliale = Filiale.IDFiliale " +
                                     "WHERE TestataMovimentoContabile.Provvisorio = 0 " +
                                            "AND TestataMovimentoContabile.RilevazioneRateo = 0 " +
                                            "AND CausaleContabile.Extracontabile = 0 " +
                                            "AND MovimentoContabilePerIva.StampatoRegistriIva = 0 " +
                                            "AND CausaleContabile.IDRegistroIva = @IDRegistroIva" +
                                            " AND TestataMovimentoContabile.DataFiniIVA < @DataInizio " +
                                            "AND Esercizio.IDAzienda = @IDAzienda" +
                                            " AND YEAR(DataFiniIVA) = @AnnoPeriodo";

                        // A positive IDFiliale narrows the search to that branch; otherwise every
                        // branch of the IDAttivitaAzienda activity is included.
                        if (IDFiliale > 0)
                        {
                            sql += " AND TestataMovimentoContabile.IDFiliale = @IDFiliale";
                        }
                        else
                        {
                            sql += " AND Filiale.IDAttivitaAzienda = @IDAttivitaAzienda";
                        }

                        // The section filter is added only for a positive IDSezionale; otherwise
                        // all sections match.
                        if (IDSezionale > 0)
                        {
                            sql += " AND TestataMovimentoContabile.IDSezionale = @IDSezionale";
                        }

                        // For quarterly settlement with StampaPerTrimestre, the month becomes the
                        // first month of its quarter, so the check covers movements before the
                        // quarter's first day. Example: IDMese 5 becomes 4, and 11 becomes 10.
                        int mese = IDMese;

                        if (Functions.GetTipoLiquidazioneIva(this.IDPeriodoIva, this.IDAttivitaAzienda) == TipoLiquidazioneIva.Trimestrale && this.StampaPerTrimestre)
                        {
                            if (mese >= 1 && mese <= 3)
                            {
                                mese = 1;
                            }

                            if (mese >= 4 && mese <= 6)
                            {
                                mese = 4;
                            }

                            if (mese >= 7 && mese <= 9)
                            {
                                mese = 7;
                            }

                            if (mese >= 10 && mese <= 12)
                            {
                                mese = 10;
                            }
                        }

                        SqlParameter parameter = new SqlParameter();
                        parameter.DbType = System.Data.DbType.DateTime;
                        parameter.Direction = System.Data.ParameterDirection.Input;
                        parameter.ParameterName = "@DataInizio";
                        // Built as the first day of the chosen month in the period year. An IDMese
                        // above 12, or a year outside the DateTime range, makes this constructor
                        // throw.
                        parameter.Value = new DateTime(annoPeriodo, mese, 1);

                        using (SqlCommand sqlcmd = new SqlCommand())
                        {
                            sqlcmd.Connection = sc;
                            sqlcmd.CommandText = sql;
                            sqlcmd.Parameters.Add(parameter);
                            sqlcmd.Parameters.AddWithValue("@IDRegistroIva", (int)IDRegistroIva);
                            sqlcmd.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                            sqlcmd.Parameters.AddWithValue("@AnnoPeriodo", annoPeriodo);
                            sqlcmd.Parameters.AddWithValue("@IDFiliale", IDFiliale);
                            sqlcmd.Parameters.AddWithValue("@IDAttivitaAzienda", IDAttivitaAzienda);
                            sqlcmd.Parameters.AddWithValue("@IDSezionale", IDSezionale);
                            // ExecuteScalar yields null when no row matches, so any returned row
                            // means an earlier movement is still unprinted, which is reported as a
                            // warning.
                            object o = sqlcmd.ExecuteScalar();
                            if (o != null)
                            {
                                validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = Resources.MessagePrecedenteNoDefinitivo });
                            }
                        }

                        if (sc.State != ConnectionState.Closed)
                        {
                            sc.Close();
                        }
                    }
                }

                // An annual credit print needs a period year of 2000 or later and a non-zero
                // IDSezionale. Each condition that fails adds its own error.
                if (this.StampaCreditoAnnuale)
                {
                    if (annoPeriodo < 2000)
                    {
                        validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageStampaCreditoAnnualeDal2000 });
                    }

                    if (IDSezionale == 0)
                    {
                        validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageStampaCreditoAnnualeNoSezionale });
                    }
                }

                bool esistonumerazioni;

                bool _numerazionePerSezionale = false;
                // This connection is never opened explicitly: SqlDataAdapter.Fill opens it for the
                // query and closes it again because it was closed.
                using (SqlConnection sc = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    using (SqlCommand sqlc = new SqlCommand("SELECT NumerazionePerSezionale FROM NumerazionePerRegistro WHERE IDAzienda = @IDAzienda AND IDRegistroIva = @IDRegistroIva", sc))
                    {
                        sqlc.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                        sqlc.Parameters.AddWithValue("@IDRegistroIva", (int)this.IDRegistroIva);
                        DataTable table = new DataTable();
                        SqlDataAdapter memoria = new SqlDataAdapter(sqlc);
                        memoria.Fill(table);
                        if (table.Rows.Count > 0)
                        {
                            // A missing row or a NULL value leaves per-section numbering off.
                            _numerazionePerSezionale = (table.Rows[0]["NumerazionePerSezionale"] != DBNull.Value) ? (bool)table.Rows[0]["NumerazionePerSezionale"] : false;
                        }
                    }
                }

                esistonumerazioni = false;

                // Picks which existence check applies, per section or per register, to match how
                // the register is numbered for this company.
                if (_numerazionePerSezionale)
                {
                    esistonumerazioni = Functions.ExistNumerazioneRegistroPerSezionale((int)this.IDRegistroIva);
                }
                else
                {
                    esistonumerazioni = Functions.ExistNumerazioneRegistro((int)this.IDRegistroIva);
                }

                if (!esistonumerazioni)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = Resources.MessageNoNumerazioneRegistro });
                }

                // True only when no error or warning was added by any check above.
                return validazioni.Count == 0;
            }

            return false;
        }
    }
}
