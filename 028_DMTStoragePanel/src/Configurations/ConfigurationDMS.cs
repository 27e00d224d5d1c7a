/*
 * Holds the panel's storage settings and converts them to and from XML with XmlSerializer,
 * covering every public read/write property below. Serialize produces a string that Create(string)
 * reads back, and SerializeToByte produces bytes for Create(byte[]). Both Create overloads always
 * return an instance: they fall back to a default-constructed configuration when the input is null
 * or cannot be parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using DMTStoragePanel.Filters;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using DMTStoragePanel.ViewModels;


namespace DMTStoragePanel.Configurations
{
    public class ConfigurationDMS
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build instances during
        /// Create. All properties start at their type defaults: null strings and list, 0, false,
        /// and DateTime.MinValue.
        /// </summary>
        public ConfigurationDMS()
        {

        }

        public static ConfigurationDMS Create(string xml)
        {
            if (xml != null)
            {
                // The string is turned into UTF-16 little-endian bytes, so the byte overload does
                // the actual parsing.
                return ConfigurationDMS.Create(System.Text.Encoding.Unicode.GetBytes(xml));
            }

            return new ConfigurationDMS();
        }

        public static ConfigurationDMS Create(byte[] xml)
        {
            ConfigurationDMS value = null;

            if (xml != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationDMS));
                using (MemoryStream stream = new MemoryStream(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(stream))
                    {
                        // Any exception thrown while reading the XML is caught here. That leaves
                        // value null, so the fallback below returns a default configuration
                        // instead of failing.
                        try
                        {
                            value = (ConfigurationDMS)serializer.Deserialize(xmlReader);
                        }
                        catch { }
                    }
                }
            }

            // Reached for null input as well as for failed deserialization, so callers never
            // receive null.
            if (value == null)
            {
                value = new ConfigurationDMS();
            }

            return value;
        }

        public string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationDMS));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Writing into a StringBuilder makes the XML declaration name UTF-16 as its encoding.
            using (XmlWriter xmlWriter = XmlWriter.Create(sb))
            {
                serializer.Serialize(xmlWriter, this);
                return sb.ToString();
            }
        }

        public byte[] SerializeToByte()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationDMS));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // XmlTextWriter with a null encoding writes UTF-8 and leaves the encoding
                // attribute out of the declaration.
                XmlTextWriter xw = new XmlTextWriter(memoryStream, null);
                serializer.Serialize(xw, this);
                return memoryStream.ToArray();
            }
        }


        //Modalità di Transferimento
        public Int32 StorageModality { get; set; }
        //Percorso di salvataggio
        public string RootPath { get; set; }
        //Escludi documenti della PA
        public bool ExcludedPA { get; set; }
        //Escludi file PDF
        public bool ExcludedPDF { get; set; }

        //Campi Comuni
        public string CustomerId { get; set; }
        public string CustomerSiteId { get; set; }
        public string ServiceType { get; set; }

        //Campi Invio ai Centri Servzi
        public string HostFTP { get; set; }
        public string UrlPostelSite { get; set; }
        public string UserFTP { get; set; }
        public string PasswordFTP { get; set; }
        public Int32 TransferModality { get; set; }
        public DateTime ActivationDate { get; set; }

        public string UserNameCCT { get; set; }
        public string PasswordCCT { get; set; }
        public string UrlCCTServices { get; set; }
        public string UrlCCTSite { get; set; }
        public string SecurityTokenCct { get; set; }
        public Int32 Ritardo { get; set; }
        public Int32 NumeroTentativi { get; set; }

        /// <summary>
        /// Serialized as a nested list of elements, so its item type must itself be serializable by
        /// XmlSerializer. It stays null unless set or present in the XML.
        /// </summary>
        public List<DefaultReportTipoOggettoViewModel> ReportsData { get; set; }
        public bool ExcludedDeleteCPX { get; set; }
        public bool ExcludedDeleteLog { get; set; }

    }
}
