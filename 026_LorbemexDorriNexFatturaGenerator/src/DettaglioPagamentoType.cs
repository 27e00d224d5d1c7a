/*
 * Holds one payment detail of an invoice and maps it to XML through XmlSerializer. Each typed
 * value (the enum, the dates and the doubles) is marked XmlIgnore and paired with a string
 * property that carries its element. Dates go through ToData and FromData. Amounts go through
 * ToAmount2DecimalType and FromAmountDecimalType. The enum is written by name, with Default mapped
 * to null. Every plain string property except GiorniTerminiPagamento passes its input through
 * TrimNonAscii on set. All of them return an empty value as null, which makes the serializer leave
 * the element out.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// Exposed to COM only through IDettaglioPagamentoType, because ClassInterfaceType.None
    /// generates no class interface. The fixed Guid is the CLSID that COM clients bind to, so
    /// changing it breaks existing registrations.
    /// </summary>
    [ComVisible(true), Guid("D07F04CF-6C82-48D7-9498-0D9499A18E4C"), ClassInterface(ClassInterfaceType.None)]
    public class DettaglioPagamentoType : Lorbemex.DorriNex.FatturaGenerator.Interface.IDettaglioPagamentoType {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Beneficiario {
            // Returns null for an empty backing value, so XmlSerializer omits the element instead
            // of writing an empty one. A null backing value is returned as is and is omitted the
            // same way.
            get {
                if (_Beneficiario == string.Empty)
                    return null;
                return _Beneficiario;
            }
            set {
                // TrimNonAscii drops every character outside printable ASCII, so "Società Srl" is
                // stored as "Societ Srl". A null value passes through as null. A value made only
                // of such characters becomes empty and then reads back as null.
                _Beneficiario = value.TrimNonAscii();
            }
        }
        
        /// <summary>
        /// The typed payment mode. XmlIgnore keeps it out of the XML, and ModalitaPagamentoStr
        /// writes and reads it instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ModalitaPagamentoType ModalitaPagamento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ModalitaPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ModalitaPagamentoStr {
            get {
                // Default is treated as unset: it yields null, so no ModalitaPagamento element is
                // written. Any other value is written as its enum member name.
                if (ModalitaPagamento == ModalitaPagamentoType.Default)
                    return null;
                return ModalitaPagamento.ToString();
            }
            set {
                // Null or empty input resets the mode to Default. Anything else must be a
                // ModalitaPagamentoType member name (the case-sensitive Enum.Parse overload is
                // used) or a number. Otherwise Enum.Parse throws ArgumentException, which surfaces
                // from XmlSerializer.Deserialize as InvalidOperationException. The input is not
                // passed through TrimNonAscii here.
                if (!string.IsNullOrEmpty(value))
                    ModalitaPagamento = (ModalitaPagamentoType) Enum.Parse(typeof(ModalitaPagamentoType), value);
                else
                    ModalitaPagamento = ModalitaPagamentoType.Default;
            }
        }
        
        /// <summary>
        /// Not serialized directly. A value that was never set stays DateTime.MinValue and is
        /// handed to ToData in that state by DataRiferimentoTerminiPagamentoString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataRiferimentoTerminiPagamento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataRiferimentoTerminiPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataRiferimentoTerminiPagamentoString {
            get {
                // The element text is whatever ToData produces, and the setter reads it back with
                // FromData. The two must stay compatible for a written document to deserialize.
                return DataRiferimentoTerminiPagamento.ToData();
            }
            set {
                DataRiferimentoTerminiPagamento = value.FromData();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string GiorniTerminiPagamento {
            get {
                if (_GiorniTerminiPagamento == string.Empty)
                    return null;
                return _GiorniTerminiPagamento;
            }
            set {
                // Stored exactly as given, with no TrimNonAscii pass, so tabs or non-ASCII
                // characters are kept. Empty input still reads back as null.
                _GiorniTerminiPagamento = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataScadenzaPagamento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataScadenzaPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataScadenzaPagamentoString {
            get {
                return DataScadenzaPagamento.ToData();
            }
            set {
                DataScadenzaPagamento = value.FromData();
            }
        }
        
        /// <summary>
        /// Carries both XmlElement and XmlIgnore. XmlIgnore takes effect, so the double itself is
        /// never written and ImportoPagamentoString produces the ImportoPagamento element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ImportoPagamento {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("ImportoPagamento", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ImportoPagamentoString {
            get {
                // There is no empty-to-null step here, so whether the element appears for 0
                // depends only on what ToAmount2DecimalType returns.
                return ImportoPagamento.ToAmount2DecimalType();
            }
            set {
                // FromAmountDecimalType turns the element text back into the double. The sconto
                // and penalità amounts below are read with it too.
                ImportoPagamento = value.FromAmountDecimalType();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string CodUfficioPostale {
            get {
                if (_CodUfficioPostale == string.Empty)
                    return null;
                return _CodUfficioPostale;
            }
            set {
                // Non-ASCII characters in the office code are removed, and an emptied result
                // serializes as an absent element.
                _CodUfficioPostale = value.TrimNonAscii();
            }
        }
        
        /// <summary>
        /// The four Quietanzante fields (surname, name, CF and title) are independent. Each setter
        /// filters only its own value, and nothing in this class requires them to be filled
        /// together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string CognomeQuietanzante {
            get {
                if (_CognomeQuietanzante == string.Empty)
                    return null;
                return _CognomeQuietanzante;
            }
            set {
                _CognomeQuietanzante = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NomeQuietanzante {
            get {
                if (_NomeQuietanzante == string.Empty)
                    return null;
                return _NomeQuietanzante;
            }
            set {
                _NomeQuietanzante = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string CFQuietanzante {
            get {
                if (_CFQuietanzante == string.Empty)
                    return null;
                return _CFQuietanzante;
            }
            set {
                // A value pasted with a trailing line break loses it, because line breaks fall
                // outside the kept range. Ordinary spaces are inside that range and stay.
                _CFQuietanzante = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TitoloQuietanzante {
            get {
                if (_TitoloQuietanzante == string.Empty)
                    return null;
                return _TitoloQuietanzante;
            }
            set {
                _TitoloQuietanzante = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string IstitutoFinanziario {
            get {
                if (_IstitutoFinanziario == string.Empty)
                    return null;
                return _IstitutoFinanziario;
            }
            set {
                // Accented letters in an institute name are removed, not replaced: "Crédit"
                // becomes "Crdit".
                _IstitutoFinanziario = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string IBAN {
            get {
                if (_IBAN == string.Empty)
                    return null;
                return _IBAN;
            }
            set {
                // A value typed with spaces between groups keeps those spaces, since space is
                // printable ASCII. A tab between groups is removed, which joins the groups.
                _IBAN = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string ABI {
            get {
                if (_ABI == string.Empty)
                    return null;
                return _ABI;
            }
            set {
                // Codes are held as strings, so leading zeros survive. TrimNonAscii leaves digits
                // untouched.
                _ABI = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string CAB {
            get {
                if (_CAB == string.Empty)
                    return null;
                return _CAB;
            }
            set {
                _CAB = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string BIC {
            get {
                if (_BIC == string.Empty)
                    return null;
                return _BIC;
            }
            set {
                _BIC = value.TrimNonAscii();
            }
        }
        
        /// <summary>
        /// Written through ScontoPagamentoAnticipatoString with the same two-decimal formatter as
        /// ImportoPagamento.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ScontoPagamentoAnticipato {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScontoPagamentoAnticipato", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScontoPagamentoAnticipatoString {
            get {
                // A double cannot be null, so only the formatter's result decides whether the
                // element is written.
                return ScontoPagamentoAnticipato.ToAmount2DecimalType();
            }
            set {
                ScontoPagamentoAnticipato = value.FromAmountDecimalType();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataLimitePagamentoAnticipato {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataLimitePagamentoAnticipato", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataLimitePagamentoAnticipatoString {
            get {
                return DataLimitePagamentoAnticipato.ToData();
            }
            set {
                DataLimitePagamentoAnticipato = value.FromData();
            }
        }
        
        /// <summary>
        /// Read and written only through PenalitaPagamentiRitardatiString, following the same
        /// amount round trip as the other doubles.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double PenalitaPagamentiRitardati {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PenalitaPagamentiRitardati", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PenalitaPagamentiRitardatiString {
            get {
                return PenalitaPagamentiRitardati.ToAmount2DecimalType();
            }
            set {
                PenalitaPagamentiRitardati = value.FromAmountDecimalType();
            }
        }
        
        /// <summary>
        /// Unset means DateTime.MinValue, which DataDecorrenzaPenaleString passes to ToData
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataDecorrenzaPenale {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataDecorrenzaPenale", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataDecorrenzaPenaleString {
            get {
                return DataDecorrenzaPenale.ToData();
            }
            set {
                DataDecorrenzaPenale = value.FromData();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string CodicePagamento {
            get {
                if (_CodicePagamento == string.Empty)
                    return null;
                return _CodicePagamento;
            }
            set {
                _CodicePagamento = value.TrimNonAscii();
            }
        }
        

        /// <summary>
        /// Backing fields for the string properties. They start as null, and the getters return
        /// null for both null and empty, so an unset field and one set to "" serialize the same
        /// way.
        /// </summary>
        private string _Beneficiario;
        private string _GiorniTerminiPagamento;
        private string _CodUfficioPostale;
        private string _CognomeQuietanzante;
        private string _NomeQuietanzante;
        private string _CFQuietanzante;
        private string _TitoloQuietanzante;
        private string _IstitutoFinanziario;
        private string _IBAN;
        private string _ABI;
        private string _CAB;
        private string _BIC;
        private string _CodicePagamento;
    }
}
