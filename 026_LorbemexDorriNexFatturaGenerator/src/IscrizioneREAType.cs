/*
 * Holds a company-register entry: office, register number, share capital, single-member flag and
 * liquidation state. Share capital is a double written through CapitaleSocialeString with the
 * two-decimal amount formatter. The two enums are written by name through string twins that omit
 * their element for Default. The two plain strings are filtered with TrimNonAscii and read back as
 * null when empty.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("B403BB16-26B4-4495-87F7-F59E445BE0E1"), ClassInterface(ClassInterfaceType.None)]
    public class IscrizioneREAType : Lorbemex.DorriNex.FatturaGenerator.Interface.IIscrizioneREAType {
        
        /// <summary>
        /// Backing fields for Ufficio and NumeroREA. They start as null.
        /// </summary>
        private string _Ufficio;
        
        private string _NumeroREA;

        /// <summary>
        /// XmlIgnore keeps the double out of the XML. CapitaleSocialeString carries it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double CapitaleSociale {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CapitaleSociale", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CapitaleSocialeString {
            get {
                // There is no null step for a double, so whether CapitaleSociale appears when it
                // is 0 depends on ToAmount2DecimalType.
                return CapitaleSociale.ToAmount2DecimalType();
            }
            set {
                CapitaleSociale = value.FromAmountDecimalType();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SocioUnicoType SocioUnico {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SocioUnico", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SocioUnicoStr {
            get {
                // Default yields null and omits the SocioUnico element. Other values are written
                // as their member name.
                if (SocioUnico == SocioUnicoType.Default)
                    return null;
                return SocioUnico.ToString();
            }
            set {
                // The input is filtered before parsing, so stray control characters around a valid
                // name are tolerated. An unknown name throws ArgumentException from Enum.Parse.
                // Null or empty resets the value to Default.
                if (!string.IsNullOrEmpty(value))
                    SocioUnico = (SocioUnicoType) Enum.Parse(typeof(SocioUnicoType), value.TrimNonAscii());
                else
                    SocioUnico = SocioUnicoType.Default;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public StatoLiquidazioneType StatoLiquidazione {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StatoLiquidazione", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatoLiquidazioneStr {
            get {
                // Same rule as SocioUnico: Default means the StatoLiquidazione element is not
                // written.
                if (StatoLiquidazione == StatoLiquidazioneType.Default)
                    return null;
                return StatoLiquidazione.ToString();
            }
            set {
                // Parsed after TrimNonAscii. A bad name fails deserialization, and null or empty
                // resets the value to Default.
                if (!string.IsNullOrEmpty(value))
                    StatoLiquidazione = (StatoLiquidazioneType) Enum.Parse(typeof(StatoLiquidazioneType), value.TrimNonAscii());
                else
                    StatoLiquidazione = StatoLiquidazioneType.Default;
            }
        }        
        /// <summary>
        /// Ufficio has no normalizedString DataType, unlike NumeroREA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ufficio {
            get {
                if (_Ufficio == string.Empty)
                    return null;
                return _Ufficio;
            }
            set {
                _Ufficio = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NumeroREA {
            get {
                if (_NumeroREA == string.Empty)
                    return null;
                return _NumeroREA;
            }
            set {
                // Non-ASCII characters are removed, and an emptied result reads back as null.
                _NumeroREA = value.TrimNonAscii();
            }
        }
    }
}
