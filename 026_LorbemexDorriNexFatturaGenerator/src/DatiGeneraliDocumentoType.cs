/*
 * Holds the general header of an invoice document: its kind, currency, date, number, total,
 * rounding, discounts and reason lines, plus nested withholding, stamp-duty and pension-fund
 * blocks. Enums, amounts and the date are stored as typed properties hidden from XmlSerializer and
 * mirrored by string properties that format and parse through extension helpers. Text fields are
 * filtered through TrimNonAscii on set and read back as null when empty, so no empty elements are
 * written. COM callers fill and read the two list properties through Object-based Set and Get
 * pairs.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiGeneraliDocumentoType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("D56999EC-6604-4050-BBD0-BEC02B41EB87")]
    public class DatiGeneraliDocumentoType : IDatiGeneraliDocumentoType
    {
        #region property TipoDocumento
        [XmlIgnore]
        public TipoDocumentoType TipoDocumento { get; set; }
        [XmlElement("TipoDocumento", Form = XmlSchemaForm.Unqualified)]
        public string TipoDocumentoStr
        {
            get
            {
                // Undefined reads as null, so no TipoDocumento element is written; any other value
                // is written as the enum member name from ToString.
                if (this.TipoDocumento == TipoDocumentoType.Undefined)
                {
                    return null;
                }

                return this.TipoDocumento.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for unknown
                    // text; null or empty text resets to Undefined.
                    TipoDocumento = (TipoDocumentoType)Enum.Parse(typeof(TipoDocumentoType), value);
                }
                else
                {
                    TipoDocumento = TipoDocumentoType.Undefined;
                }
            }
        }
        #endregion

        #region property Divisa
        private string _Divisa;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Divisa
        {
            get
            {
                // An empty currency code reads as null, so XmlSerializer leaves the Divisa element
                // out.
                if (_Divisa == string.Empty) return null;
                return _Divisa;
            }
            set
            {
                _Divisa = value.TrimNonAscii();
            }
        }
        #endregion

        #region property ImportoTotaleDocumento
        [XmlIgnore]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double ImportoTotaleDocumento { get; set; }
        /// <summary>
        /// The serializer reads and writes the total through this string, which is formatted by
        /// ToAmount2DecimalType and parsed by FromAmountDecimalType.
        /// </summary>
        [XmlElement("ImportoTotaleDocumento", Form = XmlSchemaForm.Unqualified)]
        public string ImportoTotaleDocumentoString
        {
            get
            {
                return ImportoTotaleDocumento.ToAmount2DecimalType();
            }
            set
            {
                ImportoTotaleDocumento = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property Data
        [XmlIgnore]
        public DateTime Data { get; set; }
        [XmlElement("Data", Form = XmlSchemaForm.Unqualified)]
        public string DataString
        {
            get
            {
                // The date is written with ToDataFatturaType but read back with FromData, whereas
                // the other date fields in this namespace write with ToData.
                return Data.ToDataFatturaType();
            }
            set
            {
                Data = value.FromData();
            }
        }
        #endregion

        #region property Numero
        private string _Numero;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string Numero
        {
            get
            {
                // Numero follows the Divisa rule: filtered by TrimNonAscii on set, and read as
                // null when empty.
                if (_Numero == string.Empty) return null;
                return _Numero;
            }
            set
            {
                _Numero = value.TrimNonAscii();
            }
        }
        #endregion

        #region property Arrotondamento
        [XmlIgnore]
        public double Arrotondamento { get; set; }
        [XmlElement("Arrotondamento", Form = XmlSchemaForm.Unqualified)]
        public string ArrotondamentoString
        {
            get
            {
                return Arrotondamento.ToAmount2DecimalType();
            }
            set
            {
                Arrotondamento = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property ScontoMaggiorazione
        [XmlElement("ScontoMaggiorazione", Form = XmlSchemaForm.Unqualified)]
        public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }
        /// <summary>
        /// Imposta la lista degli elementi ScontoMaggiorazione
        /// </summary>
        /// <param name="ScontoMaggiorazione"></param>
        public void SetScontoMaggiorazione(Object ScontoMaggiorazione)
        {
            // The argument must be an object array; null or any other type throws
            // NullReferenceException on sm.Length before the stored list changes.
            var sm = ScontoMaggiorazione as Object[];
            var count = sm.Length;

            this.ScontoMaggiorazione = new ScontoMaggiorazioneType[sm.Length];
            for (var i = 0; i < count; i++)
            {
                // Each element is cast with as: an element of another type leaves a null slot, so
                // two inputs where the first is a string give [null, item].
                this.ScontoMaggiorazione[i] = sm[i] as ScontoMaggiorazioneType;
            }
        }

        /// <summary>
        /// Recupera la lista degli elementi ScontoMaggiorazione
        /// </summary>
        /// <param name="ScontoMaggiorazione"></param>
        public void GetScontoMaggiorazione(ref Object ScontoMaggiorazione)
        {
            // An unset list reads as an empty ScontoMaggiorazioneType array, never null.
            if (this.ScontoMaggiorazione != null)
            {
                ScontoMaggiorazione = this.ScontoMaggiorazione;
            }
            else
            {
                ScontoMaggiorazione = new ScontoMaggiorazioneType[0];
            }
        }
        #endregion

        #region property Art73
        [XmlIgnore]
        public Art73Type Art73 { get; set; }
        [XmlElement("Art73", Form = XmlSchemaForm.Unqualified)]
        public string Art73Str
        {
            get
            {
                // Art73 uses the same Undefined-to-null and parse rules as TipoDocumentoStr.
                if (this.Art73 == Art73Type.Undefined)
                {
                    return null;
                }

                return this.Art73.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    Art73 = (Art73Type)Enum.Parse(typeof(Art73Type), value);
                }
                else
                {
                    Art73 = Art73Type.Undefined;
                }
            }
        }
        #endregion

        #region property Causale
        [XmlElement("Causale", Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string[] Causale { get; set; }

        public void SetCausale(Object Causale)
        {
            // Unlike SetScontoMaggiorazione, this keeps the argument only if it is already a
            // string array; an object array or null leaves Causale null.
            this.Causale = Causale as string[];
        }

        public void GetCausale(ref Object Causale)
        {
            // A null Causale reads as an empty string array.
            if (this.Causale != null)
            {
                Causale = this.Causale;
            }
            else
            {
                Causale = new string[0];
            }
        }
        #endregion

        #region property DatiRitenuta
        /// <summary>
        /// The three nested blocks below are plain object references; the serializer leaves a null
        /// one out of the XML.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiRitenutaType DatiRitenuta { get; set; }
        #endregion

        #region property DatiBollo
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiBolloType DatiBollo { get; set; }
        #endregion

        #region property DatiCassaPrevidenziale
        [XmlElement("DatiCassaPrevidenziale", Form = XmlSchemaForm.Unqualified)]
        public DatiCassaPrevidenzialeType DatiCassaPrevidenziale { get; set; }
        #endregion
    }
    #endregion
}
