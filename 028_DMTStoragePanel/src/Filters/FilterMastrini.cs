/*
 * Holds the parameters for printing ledger accounts and converts them to and from XML. The static
 * Create overloads follow ConfigurationDMS: the string form encodes to UTF-16 bytes and calls the
 * byte form, and null input gives a default instance. Unlike ConfigurationDMS, these overloads do
 * not catch exceptions from malformed XML, so they reach the caller. ValidateFilter checks only
 * the date range against the fiscal year, without any database access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using DMTStoragePanel.Properties;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Filters
{
    public class FilterMastrini : IFilterBase
    {
        public FilterMastrini()
        {

        }

        /// <summary>
        /// A null array skips parsing, and a null deserialization result is also replaced by a new
        /// instance, so this method never returns null.
        /// </summary>
        public static FilterMastrini Create(byte[] xml)
        {
            FilterMastrini value = null;

            if (xml != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FilterMastrini));
                using (MemoryStream stream = new MemoryStream(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(stream))
                    {
                        // XmlSerializer reports malformed input by throwing
                        // InvalidOperationException, which propagates from here.
                        value = (FilterMastrini)serializer.Deserialize(xmlReader);
                    }
                }
            }

            if (value == null)
            {
                value = new FilterMastrini();
            }

            return value;
        }

        public static FilterMastrini Create(string xml)
        {
            if (xml != null)
            {
                return FilterMastrini.Create(System.Text.Encoding.Unicode.GetBytes(xml));
            }

            return new FilterMastrini();
        }

        /// <summary>
        /// The string form declares UTF-16 because it is written into a StringBuilder, while
        /// SerializeToByte writes UTF-8 bytes.
        /// </summary>
        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterMastrini));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                serializer.Serialize(xmlWriter, this);
                return sb.ToString();
            }
        }

        public byte[] SerializeToByte()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FilterMastrini));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                XmlTextWriter xw = new XmlTextWriter(memoryStream, null);
                serializer.Serialize(xw, this);
                return memoryStream.ToArray();
            }
        }

        public Guid IDDocumento { get; set; }
        public Int32 IDAttivitaAzienda { get; set; }
        public Int32 IDFiliale { get; set; }
        public Int32 IDEsercizio { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public Int32 IDRamoDaStampare { get; set; }
        public string CodificaRamoDaStampare { get; set; }
        public Int32 IDContoDaStampare { get; set; }
        public string CodificaContoDaStampareDa { get; set; }
        public string CodificaContoDaStampareA { get; set; }
        public bool FiltraContoGenerico { get; set; }
        public bool FiltraContoCliente { get; set; }
        public bool FiltraContoFornitore { get; set; }
        public bool ConsideraSaldiPrecedenti { get; set; }
        public bool ConsideraTutteContropartite { get; set; }
        public bool StampaContiSaldoZero { get; set; }
        public bool ConsideraProvvisori { get; set; }
        public bool ConsideraExtracontabili { get; set; }
        public bool RiportaDataStampa { get; set; }
        public bool SaltoPagina { get; set; }

        /// <summary>
        /// A null list returns false. Otherwise the list is cleared and up to three errors are
        /// added: start date outside fiscal year IDEsercizio, end date outside it, and start after
        /// end. Example: DataInizio later than DataFine, both inside the year, yields one error and
        /// false.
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

                return validazioni.Count == 0;
            }

            return false;
        }

    }
}
