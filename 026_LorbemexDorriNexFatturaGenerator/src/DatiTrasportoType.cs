/*
 * One COM-visible class holds transport data for XmlSerializer. Text values go through
 * Functions.TrimNonAscii and come back as null when empty. The count, the weights and the dates
 * sit in XmlIgnore properties and reach the XML through string twins. EFatturaSchemaExtensions
 * formats the weights and dates. The nested DatiAnagraficiVettoreType and IndirizzoType objects
 * are written only when they are set.
 */
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Guid("79DAF064-F5E3-448A-A666-438BA498EBA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiTrasportoType : IDatiTrasportoType
    {
        #region Private fields
        /// <summary>
        /// These fields hold text after TrimNonAscii. Their getters turn an empty value into null,
        /// so that element is skipped.
        /// </summary>
        private string _MezzoTrasporto;
        private string _CausaleTrasporto;
        private string _Descrizione;
        private string _UnitaMisuraPeso;
        private string _TipoResa;
        #endregion

        /// <summary>
        /// Nested object; null omits it from the output.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DatiAnagraficiVettoreType DatiAnagraficiVettore { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string MezzoTrasporto
        {
            get { return _MezzoTrasporto == string.Empty ? null : _MezzoTrasporto; }
            set { _MezzoTrasporto = Functions.TrimNonAscii(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string CausaleTrasporto
        {
            get { return _CausaleTrasporto == string.Empty ? null : _CausaleTrasporto; }
            set { _CausaleTrasporto = Functions.TrimNonAscii(value); }
        }

        [XmlIgnore]
        public int NumeroColli { get; set; }

        /// <summary>
        /// A count of 0 maps to null, so it is never written, and a missing element reads back as 0
        /// again. A count of 3 writes "3". Non-empty text goes through Convert.ToInt32, which
        /// throws FormatException for text such as "3.5" and OverflowException beyond the int
        /// range.
        /// </summary>
        [XmlElement("NumeroColli", Form = XmlSchemaForm.Unqualified)]
        public string NumeroColliString
        {
            get { return NumeroColli == 0 ? null : NumeroColli.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) NumeroColli = Convert.ToInt32(value); else NumeroColli = 0; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string Descrizione
        {
            get { return _Descrizione == string.Empty ? null : _Descrizione; }
            set { _Descrizione = Functions.TrimNonAscii(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string UnitaMisuraPeso
        {
            get { return _UnitaMisuraPeso == string.Empty ? null : _UnitaMisuraPeso; }
            set { _UnitaMisuraPeso = Functions.TrimNonAscii(value); }
        }

        [XmlIgnore]
        public double PesoLordo { get; set; }     // xs:decimal

        [XmlElement("PesoLordo", Form = XmlSchemaForm.Unqualified)]
        public string PesoLordoString
        {
            // Both weights use ToPesoType for output and FromAmountDecimalType for input.
            get { return EFatturaSchemaExtensions.ToPesoType(PesoLordo); }
            set { PesoLordo = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double PesoNetto { get; set; }     // xs:decimal

        [XmlElement("PesoNetto", Form = XmlSchemaForm.Unqualified)]
        public string PesoNettoString
        {
            get { return EFatturaSchemaExtensions.ToPesoType(PesoNetto); }
            set { PesoNetto = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public DateTime DataOraRitiro { get; set; }

        [XmlElement("DataOraRitiro", Form = XmlSchemaForm.Unqualified)]
        public string DataOraRitiroString
        {
            // Written through ToDateTime but read back through FromData, the same parser the
            // date-only fields use. DataOraConsegna uses the same pair.
            get { return EFatturaSchemaExtensions.ToDateTime(DataOraRitiro); }
            set { DataOraRitiro = EFatturaSchemaExtensions.FromData(value); }
        }

        [XmlIgnore]
        public DateTime DataInizioTrasporto { get; set; }

        [XmlElement("DataInizioTrasporto", Form = XmlSchemaForm.Unqualified)]
        public string DataInizioTrasportoString
        {
            // Date-only value: it goes out through ToData and comes in through FromData.
            get { return EFatturaSchemaExtensions.ToData(DataInizioTrasporto); }
            set { DataInizioTrasporto = EFatturaSchemaExtensions.FromData(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TipoResa
        {
            get { return _TipoResa == string.Empty ? null : _TipoResa; }
            set { _TipoResa = Functions.TrimNonAscii(value); }
        }

        /// <summary>
        /// Null leaves the element out. Otherwise the whole IndirizzoType is serialized as a nested
        /// element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IndirizzoType IndirizzoResa { get; set; }

        [XmlIgnore]
        public DateTime DataOraConsegna { get; set; }

        [XmlElement("DataOraConsegna", Form = XmlSchemaForm.Unqualified)]
        public string DataOraConsegnaString
        {
            get { return EFatturaSchemaExtensions.ToDateTime(DataOraConsegna); }
            set { DataOraConsegna = EFatturaSchemaExtensions.FromData(value); }
        }
    }
}
