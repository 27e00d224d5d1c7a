/*
 * Holds the selection criteria for archiving sales documents and converts them to and from XML
 * with XmlSerializer, as a string or as bytes. Create rebuilds a filter from stored XML and falls
 * back to a fresh default instance when there is nothing to read, while Serialize and
 * SerializeToByte produce the stored form. ValidateFilter collects errors into a caller-supplied
 * list. It checks for a company activity, for either a VAT period or dates, and for date order. It
 * also checks against the database that the chosen period does not straddle the service activation
 * date in the company's default DMS configuration.
 */
namespace DMTStoragePanel.Filters
{
    using DMTStoragePanel.Configurations;
    using DMTStoragePanel.Model;
    using DMTStoragePanel.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Filtro per l'archiviazione dei Fatture di vendita.
    /// </summary>
    public class FilterDocumentiVendite : IFilterBase
    {
        /// <summary>
        /// XmlSerializer builds instances through this constructor and overwrites only the elements
        /// present in the XML, so a stored filter lacking Capogruppo or ApplicaFiltri reads them
        /// back as true.
        /// </summary>
        public FilterDocumentiVendite() 
        {
            Capogruppo = true;
            ApplicaFiltri = true;
        }


        #region Methods

        /// <summary>
        /// Crea un oggetto FilterDocumentiVendite a partire da un dataset in formato Xml.
        /// </summary>
        /// <param name="xml">Dataset in formato Blob.</param>
        /// <returns>Un oggetto FilterDocumentiVendite.</returns>
        public static FilterDocumentiVendite Create(byte[] xml)
        {
            FilterDocumentiVendite filtro = null;

            if (xml != null)
            {
                XmlSerializer serializzatore = new XmlSerializer(typeof(FilterDocumentiVendite));
                using (MemoryStream ms = new MemoryStream(xml))
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    filtro = (FilterDocumentiVendite)serializzatore.Deserialize(reader);
                }
            }

            // Reached with null when no bytes were given; the result is then a default filter with
            // the constructor's true flags.
            if (filtro == null)
            {
                filtro = new FilterDocumentiVendite();
            }

            return filtro;
        }


        public static FilterDocumentiVendite Create(string xml)
        {
            if (xml != null)
            {
                // Encoding.Unicode turns the text into UTF-16 bytes with no byte order mark, which
                // are then handed to the byte overload.
                var byteArray = Encoding.Unicode.GetBytes(xml);
                return Create(byteArray);
            }

            return new FilterDocumentiVendite();
        }

        /// <summary>
        /// Serializza un filtro in formato Xml.
        /// </summary>
        /// <returns>Un filtro Xml.</returns>
        public string Serialize()
        {
            XmlSerializer serializzatore = new XmlSerializer(typeof(FilterDocumentiVendite));
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                serializzatore.Serialize(writer, this);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Serializza un filtro in formato Xml.
        /// </summary>
        /// <returns>Un filtro Xml.</returns>
        public byte[] SerializeToByte()
        {
            XmlSerializer serializzatore = new XmlSerializer(typeof(FilterDocumentiVendite));
            using (MemoryStream ms = new MemoryStream())
            {
                // A null encoding makes XmlTextWriter emit UTF-8, so these bytes differ in
                // encoding from the UTF-16 bytes that the string overload of Create builds.
                var writer = new XmlTextWriter(ms, null);
                serializzatore.Serialize(writer, this);
                return ms.ToArray();
            }
        }
        #endregion

        #region Properties    

        public Guid IDDocumento { get; set; }
        public bool Capogruppo { get; set; }
        public bool ApplicaFiltri { get; set; }

        public Int32 IDAttivitaAzienda { get; set; }
        public Int32 IDFiliale { get; set; }
        public Int32 IDSezionale { get; set; }
        public Int32 IDPeriodoIva { get; set; }

        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }

        public Int32 NumeroInizio { get; set; }
        public Int32 NumeroFine { get; set; }
        public bool IncludiDocumentiArchiviati { get; set; }
        #endregion


        /// <summary>
        /// Returns true only when no message was added; a null list returns false at once and
        /// nothing is recorded. The list is cleared first, so afterwards it holds only the results
        /// of this call.
        /// </summary>
        public Boolean ValidateFilter(IList<EsitoValidazione> validazioni)
        {
            if (validazioni == null)
                return false;

            DateTime dataInizioPeriodo = DateTime.MinValue;
            DateTime dataFinePeriodo = DateTime.MinValue;
            validazioni.Clear();

            if (this.IDAttivitaAzienda <= 0)
            {
                validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = String.Format(Resources.MessageCampoObbligatorio, "Attività azienda") });
            }

            // Without a VAT period the filter's own dates define the period. Both dates unset is
            // an error, and a period with one bound still at MinValue skips the activation check
            // below.
            if (this.IDPeriodoIva <= 0)
            {
                if (this.DataInizio == DateTime.MinValue && this.DataFine == DateTime.MinValue)
                {
                    validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageNoPeriodoIvaNoDate });
                }
                dataInizioPeriodo = this.DataInizio;
                dataFinePeriodo = this.DataFine;
            }
            else
            {
                // A VAT period covers its whole year: a period in year Y yields 1 January Y to 31
                // December Y, whatever DataInizio and DataFine hold.
                Int32 anno = Functions.GetAnnoPeriodoIva(this.IDPeriodoIva);
                dataInizioPeriodo = new DateTime(anno, 1, 1);
                dataFinePeriodo = new DateTime(anno, 12, 31);
            }

            // Compares the filter's own dates even when a VAT period supplied the range, so
            // inconsistent dates fail validation in both cases.
            if (this.DataInizio > this.DataFine)
            {
                validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = Resources.MessageDataInizioSuperiore });
            }

            // Controlla la validità delle date del filtro con la data di attivazione del servizio
            if (dataInizioPeriodo != DateTime.MinValue && dataFinePeriodo != DateTime.MinValue && DMTApplicationGlobals.Instance.ConnectionString != String.Empty)
            {
                using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    String configurazioniJson = String.Empty;
                    ConfigurationDMS configurazioniDms = null;
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("SELECT Configurazioni FROM DMS_Configurazione WHERE Predefinita <> 0 AND IDAzienda = @IDAzienda", connection))
                    {
                        command.Parameters.AddWithValue("@IDAzienda", DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                        var value = command.ExecuteScalar();
                        // ExecuteScalar gives the first column of the first row; no row, a
                        // database null or empty text all leave the JSON empty before it reaches
                        // ConfigurationDMS.Create.
                        if (value != null && value != DBNull.Value && value.ToString() != String.Empty)
                        {
                            configurazioniJson = value.ToString();
                        }
                    }
                    configurazioniDms = ConfigurationDMS.Create(configurazioniJson);
                    // Flags a range that starts before the activation date and ends on or after
                    // it. For example, with activation in mid-year and a range spanning the whole
                    // year, the message asks the user to stop the day before activation or to
                    // begin on it. A range starting exactly on the activation date, or ending the
                    // day before it, passes.
                    if (configurazioniDms.ActivationDate != DateTime.MinValue && configurazioniDms.ActivationDate > dataInizioPeriodo && configurazioniDms.ActivationDate <= dataFinePeriodo)
                    {
                        if (!(configurazioniDms.ActivationDate == dataInizioPeriodo && configurazioniDms.ActivationDate == dataFinePeriodo))
                        {
                            String message = "La data di attivazione del servizio è " + configurazioniDms.ActivationDate.ToShortDateString() + ". E' possibile selezionare solo i documenti emessi fino al " + configurazioniDms.ActivationDate.AddDays(-1).ToShortDateString() + " oppure dal " + configurazioniDms.ActivationDate.ToShortDateString() + " in poi.";
                            validazioni.Add(new EsitoValidazione() { Tipo = LogEventType.Errore, Descrizione = message });
                        }
                    }
                }
            }

            return (validazioni.Count == 0);
        }


    }
}
