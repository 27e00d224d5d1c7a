/*
 * Holds a postal address as six string elements: street, house number, postal code, municipality,
 * province and country. Every setter strips non-ASCII characters with TrimNonAscii. Every getter
 * turns an empty result into null so XmlSerializer leaves that element out. Only Indirizzo,
 * NumeroCivico and Comune declare DataType normalizedString. The other three are plain strings.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("16C5F05F-CFAF-4B69-A46E-8101E3B4E410"), ClassInterface(ClassInterfaceType.None)]
    public class IndirizzoType : Lorbemex.DorriNex.FatturaGenerator.Interface.IIndirizzoType {
        
        /// <summary>
        /// Backing fields start as null. Null and empty both read back as null.
        /// </summary>
        private string _Indirizzo;
        
        private string _NumeroCivico;
        
        private string _CAP;
        
        private string _Comune;
        
        private string _Provincia;
        
        private string _Nazione;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Indirizzo {
            get {
                if (_Indirizzo == string.Empty)
                    return null;
                return _Indirizzo;
            }
            set {
                // Spaces and punctuation are kept, so "Via Roma, 1" passes unchanged. An embedded
                // tab or line break is removed, which joins the words around it.
                _Indirizzo = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NumeroCivico {
            get {
                if (_NumeroCivico == string.Empty)
                    return null;
                return _NumeroCivico;
            }
            set {
                // Kept as text, so values such as "12/B" keep their letters and slash.
                _NumeroCivico = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAP {
            get {
                if (_CAP == string.Empty)
                    return null;
                return _CAP;
            }
            set {
                // A string, not a number, so leading zeros in a postal code are preserved.
                _CAP = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Comune {
            get {
                if (_Comune == string.Empty)
                    return null;
                return _Comune;
            }
            set {
                // Accented letters are dropped, not transliterated: "Forlì" is stored as "Forl".
                _Comune = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Provincia {
            get {
                if (_Provincia == string.Empty)
                    return null;
                return _Provincia;
            }
            set {
                // Stored exactly as filtered. No upper-casing or length check happens here.
                _Provincia = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazione {
            get {
                if (_Nazione == string.Empty)
                    return null;
                return _Nazione;
            }
            set {
                // An input made only of non-ASCII characters becomes empty and reads back as null,
                // so the element disappears.
                _Nazione = value.TrimNonAscii();
            }
        }
    }
}
