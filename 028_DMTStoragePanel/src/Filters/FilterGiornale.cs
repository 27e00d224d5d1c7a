/*
 * Carries the parameters for printing the accounting journal and checks them before printing.
 * Serialize and SerializeToByte write the properties as XML, which FilterFactory reads back.
 * ValidateFilter fills the caller's list by checking dates against the fiscal year through
 * Functions. For a definitive print it also reads the last definitive print date from
 * ProgressivoAziendaGiornale for the current company and fiscal year. Warnings count as well as
 * errors: the method returns true only when the list ends up empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using DMTStoragePanel.Properties;
using System.Data;
using System.Data.SqlClient;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Filters
{
    public class FilterGiornale : IFilterBase
    {
        public FilterGiornale()
        {
        }

        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterGiornale));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                serializer.Serialize(xmlWriter, this);
                return sb.ToString();
            }
        }

        public byte[] SerializeToByte()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterGiornale));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                XmlTextWriter xw = new XmlTextWriter(memoryStream, null);
                serializer.Serialize(xw, this);
                return memoryStream.ToArray();
            }
        }

        public Guid IDDocumento { get; set; }
        public Int32 IDEsercizio { get; set; }
        public Int32 IDMese { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public bool RistampaBollato { get; set; }
        public bool StampaDefinitiva { get; set; }
        public string StampaInterlinea { get; set; }
        public bool AnnullamentoRighe { get; set; }
        public bool TotaliPerGiorno { get; set; }
        public Int32 PaginaUltimaStampa { get; set; }
        public Int32 RigaUltimaStampa { get; set; }
        public DateTime DataUltimaStampa { get; set; }
        public decimal TotaleDare { get; set; }
        public decimal TotaleAvere { get; set; }
        public Int32 AnnoNumerazioneRegistro { get; set; }
        public Int32 PaginaInizialeNumerazioneRegistro { get; set; }
        public bool NascondiContiAZero { get; set; }
        public Int32 PaginePerMarcaDaBollo { get; set; }
        public Int32 DataOrdinamento { get; set; }

        /// <summary>
        /// A null list returns false without running any check. Otherwise the list is cleared
        /// first, so entries from an earlier call never mix in.
        /// </summary>
        public bool ValidateFilter(IList<EsitoValidazione> validazioni)
        {
            if (validazioni != null)
            {
                validazioni.Clear();

                if (!Functions.ValidateInRangeDateEsercizio(this.DataInizio, this.IDEsercizio))
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageDataInizioNoEsercizio });
                }

                if (!Functions.ValidateInRangeDateEsercizio(this.DataFine, this.IDEsercizio))
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageDataFineNoEsercizio });
                }

                if (this.DataInizio > this.DataFine)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageDataInizioSuperiore });
                }

                // Looks up a VAT period by the start date's year; a result of 0 is treated as no
                // period found.
                if (Functions.GetIDPeriodoIva(this.DataInizio.Year) == 0)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageNoPeriodoIva });
                }

                // The database query below runs only for a definitive print.
                if (this.StampaDefinitiva)
                {
                    int mese = this.IDMese;
                    int anno = this.DataInizio.Year;

                    int meseUltimaStampa = 0;
                    int annoUltimaStampa = 0;

                    bool meseGiàStampatoInDefinitivo = false;

                    using (SqlConnection sc = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
                    {
                        sc.Open();
                        using (SqlCommand sqlC = new SqlCommand("SELECT DataUltimaStampa FROM ProgressivoAziendaGiornale WHERE IDAzienda = @IDAzienda AND IDEsercizio = @IDEsercizio", sc))
                        {
                            sqlC.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                            sqlC.Parameters.AddWithValue("@IDEsercizio", this.IDEsercizio);
                            object o = sqlC.ExecuteScalar();
                            // No row, NULL or an empty value leaves both last-print values at 0.
                            // Otherwise the result is cast to DateTime, so the column must hold a
                            // date.
                            if (o != null && o != DBNull.Value && o.ToString() != string.Empty)
                            {
                                annoUltimaStampa = ((DateTime)o).Year;
                                meseUltimaStampa = ((DateTime)o).Month;
                                // Example: a last print in month 5 of DataInizio's year with
                                // IDMese 3 gives 5 >= 3, so the month counts as already printed. A
                                // last print in any later year counts regardless of month. With
                                // IDMese 0, any print earlier in the same year matches, since a
                                // month number is never below 0.
                                if (annoUltimaStampa == anno)
                                {
                                    if (meseUltimaStampa >= mese)
                                    {
                                        meseGiàStampatoInDefinitivo = true;
                                    }
                                }
                                else if (annoUltimaStampa > anno)
                                {
                                    meseGiàStampatoInDefinitivo = true;
                                }
                            }
                        }

                        // The using block would close the connection anyway; this explicit close
                        // covers only the normal path.
                        if (sc.State != ConnectionState.Closed)
                        {
                            sc.Close();
                        }
                    }

                    if (meseGiàStampatoInDefinitivo)
                    {
                        string msg = string.Empty;

                        // IDMese 0 selects the message for all months; any other value selects the
                        // single-month message.
                        if (mese == 0)
                        {
                            msg = Resources.MessageTuttiMesiStampatoDefinitivo;
                        }
                        else
                        {
                            msg = Resources.MessageMeseStampatoDefinitivo;
                        }

                        // When the stamped register is not being reprinted, a further sentence is
                        // appended after ". ".
                        if (!this.RistampaBollato)
                        {
                            msg += ". " + Resources.MessageMeseRistampaBollato;
                        }

                        // Added as Avviso rather than Errore, yet it still makes the method return
                        // false.
                        validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = msg });
                    }

                    // Compares month numbers only, ignoring the year. Example: IDMese 7 after a
                    // last print in month 5 gives 2, so a warning is added. With no previous print
                    // meseUltimaStampa is 0, so any IDMese of 2 or more warns.
                    if (mese - meseUltimaStampa > 1)
                    {
                        validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = Resources.MessageMeseFuoriSequenza });
                    }
                }

                // Runs on every validation, not only for definitive prints.
                if (!Functions.ExistNumerazioneRegistro((int)RegistroIva.GiornaleDiContabilità))
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Avviso, Descrizione = Resources.MessageNoNumerazioneRegistro });
                }

                return validazioni.Count == 0;
            }

            return false;
        }
    }
}
