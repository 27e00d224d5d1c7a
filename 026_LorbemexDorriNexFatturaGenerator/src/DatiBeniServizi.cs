/*
 * Two COM-visible classes hold one detail row and one summary row of data that XmlSerializer
 * writes and reads as unqualified elements. Each numeric, date and enum value lives in a typed
 * property marked XmlIgnore. A paired string property carries that value's element instead, and
 * hands conversion to EFatturaSchemaExtensions or Enum. Text properties store their input after
 * Functions.TrimNonAscii and give back null for an empty string, so the serializer leaves that
 * element out. Array properties also get Set/Get methods typed as object, which let a COM caller
 * pass and receive them without the typed array signature.
 */
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// The Guid fixes the class id that COM callers use. ClassInterfaceType.None means no class
    /// interface is generated, so COM callers reach these members only through IDettaglioLineeType.
    /// </summary>
    [Guid("005627F5-A72C-421E-99F2-692E37B23B31")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DettaglioLineeType : IDettaglioLineeType
    {
        #region Private fields
        /// <summary>
        /// These fields hold text as returned by TrimNonAscii. Their getters turn an empty value
        /// into null, and a null string element is not written by XmlSerializer.
        /// </summary>
        private string _Descrizione;
        private string _UnitaMisura;
        private string _Natura;
        private string _RiferimentoAmministrazione;
        #endregion

        /// <summary>
        /// NumeroLinea is an int with no matching Specified member, so it is always written, even
        /// when it is 0.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int NumeroLinea { get; set; }

        [XmlIgnore]     // Internal ID not used in xml
        public int IdIVA { get; set; }

        [XmlIgnore]
        public TipoCessionePrestazioneType TipoCessionePrestazione { get; set; }

        /// <summary>
        /// The enum's Null member maps to null, which XmlSerializer omits, and any other member is
        /// written by its name. On read, null or empty text resets the value to Null. Any other
        /// text must match a member name exactly, because Enum.Parse is called here without
        /// ignoreCase and throws ArgumentException for an unknown name.
        /// </summary>
        [XmlElement("TipoCessionePrestazione", Form = XmlSchemaForm.Unqualified)]
        public string TipoCessionePrestazioneStr
        {
            get { return TipoCessionePrestazione == TipoCessionePrestazioneType.Null ? null : TipoCessionePrestazione.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) TipoCessionePrestazione = (TipoCessionePrestazioneType)Enum.Parse(typeof(TipoCessionePrestazioneType), value); else TipoCessionePrestazione = TipoCessionePrestazioneType.Null; }
        }

        /// <summary>
        /// With XmlElement on an array, each item is written as its own repeated CodiceArticolo
        /// element with no wrapper, and a null array writes nothing.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CodiceArticoloType[] CodiceArticolo { get; set; }

        /// <summary>
        /// The argument must be an object[]. Any element that is not a CodiceArticoloType becomes
        /// null through the as cast, so {a, "x", b} yields a three-slot array with null in the
        /// middle. Any other argument, null included, leaves vals null, and vals.Length then throws
        /// NullReferenceException. The previous array is replaced, not appended to.
        /// </summary>
        public void SetCodiceArticolo(object CodiceArticolo)
        {
            object[] vals = CodiceArticolo as object[];
            int numVals = vals.Length;
            this.CodiceArticolo = new CodiceArticoloType[vals.Length];
            for (int i = 0; i < numVals; ++i)
            {
                this.CodiceArticolo[i] = vals[i] as CodiceArticoloType;
            }
        }

        /// <summary>
        /// Hands back the stored array itself rather than a copy, so element changes made through
        /// it show up in this object. A missing array comes back as a new empty array, never as
        /// null.
        /// </summary>
        public void GetCodiceArticolo(ref object CodiceArticolo)
        {
            if (this.CodiceArticolo != null)
                CodiceArticolo = this.CodiceArticolo;
            else
                CodiceArticolo = new CodiceArticoloType[0];

        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string Descrizione
        {
            get { return _Descrizione == string.Empty ? null : _Descrizione; }
            set { _Descrizione = Functions.TrimNonAscii(value); }
        }

        /// <summary>
        /// XmlIgnore keeps this double out of the XML; QuantitaString below carries the Quantita
        /// element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [XmlIgnore]
        public double Quantita { get; set; }      // xs:decimal

        /// <summary>
        /// Writing uses the quantity formatter, while reading uses FromAmountDecimalType, the same
        /// parser every numeric string property in this file uses.
        /// </summary>
        [XmlElement("Quantita", Form = XmlSchemaForm.Unqualified)]
        public string QuantitaString
        {
            get { return EFatturaSchemaExtensions.ToQuantitaType(Quantita); }
            set { Quantita = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string UnitaMisura
        {
            get { return _UnitaMisura == string.Empty ? null : _UnitaMisura; }
            set { _UnitaMisura = Functions.TrimNonAscii(value); }
        }

        [XmlIgnore]
        public DateTime DataInizioPeriodo { get; set; }

        /// <summary>
        /// DateTime has no unset state, so whether a default date produces an element depends
        /// entirely on what ToData returns for it.
        /// </summary>
        [XmlElement("DataInizioPeriodo", Form = XmlSchemaForm.Unqualified)]
        public string DataInizioPeriodoString
        {
            get { return EFatturaSchemaExtensions.ToData(DataInizioPeriodo); }
            set { DataInizioPeriodo = EFatturaSchemaExtensions.FromData(value); }
        }

        [XmlIgnore]
        public DateTime DataFinePeriodo { get; set; }

        [XmlElement("DataFinePeriodo", Form = XmlSchemaForm.Unqualified)]
        public string DataFinePeriodoString
        {
            get { return EFatturaSchemaExtensions.ToData(DataFinePeriodo); }
            set { DataFinePeriodo = EFatturaSchemaExtensions.FromData(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [XmlIgnore]
        public double PrezzoUnitario { get; set; }     // xs:decimal

        /// <summary>
        /// PrezzoUnitario and PrezzoTotale share ToAmount8DecimalTypeNotNullIfZero, which is a
        /// different formatter from the one Quantita uses.
        /// </summary>
        [XmlElement("PrezzoUnitario", Form = XmlSchemaForm.Unqualified)]
        public string PrezzoUnitarioString
        {
            get { return EFatturaSchemaExtensions.ToAmount8DecimalTypeNotNullIfZero(PrezzoUnitario); }
            set { PrezzoUnitario = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        /// <summary>
        /// Written as repeated elements like CodiceArticolo. SetScontoMaggiorazione and
        /// GetScontoMaggiorazione below give COM access to this array.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }

        [XmlIgnore]
        public double PrezzoTotale { get; set; }     // xs:decimal

        [XmlElement("PrezzoTotale", Form = XmlSchemaForm.Unqualified)]
        public string PrezzoTotaleString
        {
            get { return EFatturaSchemaExtensions.ToAmount8DecimalTypeNotNullIfZero(PrezzoTotale); }
            set { PrezzoTotale = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double AliquotaIVA { get; set; }     // xs:decimal

        [XmlElement("AliquotaIVA", Form = XmlSchemaForm.Unqualified)]
        public string AliquotaIVAString
        {
            // The same rate formatter serves DatiRiepilogoType.AliquotaIVA, so line and summary
            // rates are written alike.
            get { return EFatturaSchemaExtensions.ToRateTypeNotNullIfZero(AliquotaIVA); }
            set { AliquotaIVA = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public RitenutaType Ritenuta { get; set; }

        [XmlElement("Ritenuta", Form = XmlSchemaForm.Unqualified)]
        public string RitenutaStr
        {
            // Same mapping as TipoCessionePrestazioneStr: Null writes nothing, empty text reads
            // back as Null, and an unknown name makes Enum.Parse throw.
            get { return Ritenuta == RitenutaType.Null ? null : Ritenuta.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) Ritenuta = (RitenutaType)Enum.Parse(typeof(RitenutaType), value); else Ritenuta = RitenutaType.Null; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Natura
        {
            get { return _Natura == string.Empty ? null : _Natura; }
            set { _Natura = Functions.TrimNonAscii(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string RiferimentoAmministrazione
        {
            get { return _RiferimentoAmministrazione == string.Empty ? null : _RiferimentoAmministrazione; }
            set { _RiferimentoAmministrazione = Functions.TrimNonAscii(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public AltriDatiGestionaliType[] AltriDatiGestionali { get; set; }
        /// <summary>
        /// Same contract as SetCodiceArticolo: it expects an object[], elements of another type
        /// become null, and a non-array argument throws.
        /// </summary>
        public void SetAltriDatiGestionali(Object AltriDatiGestionali)
        {
            object[] vals = AltriDatiGestionali as object[];
            int numVals = vals.Length;
            this.AltriDatiGestionali = new AltriDatiGestionaliType[vals.Length];
            for (int i = 0; i < numVals; ++i)
            {
                this.AltriDatiGestionali[i] = vals[i] as AltriDatiGestionaliType;
            }
        }
        /// <summary>
        /// Returns the live array, or an empty one when none is set.
        /// </summary>
        public void GetAltriDatiGestionali(ref Object AltriDatiGestionali)
        {
            if (this.AltriDatiGestionali != null)
                AltriDatiGestionali = this.AltriDatiGestionali;
            else
                AltriDatiGestionali = new AltriDatiGestionaliType[0];

        }

        /// <summary>
        /// Same contract as SetCodiceArticolo, applied to ScontoMaggiorazioneType elements.
        /// </summary>
        public void SetScontoMaggiorazione(Object ScontoMaggiorazione)
        {
            object[] vals = ScontoMaggiorazione as object[];
            int numVals = vals.Length;
            this.ScontoMaggiorazione = new ScontoMaggiorazioneType[vals.Length];
            for (int i = 0; i < numVals; ++i)
            {
                this.ScontoMaggiorazione[i] = vals[i] as ScontoMaggiorazioneType;
            }
        }
        public void GetScontoMaggiorazione(ref Object ScontoMaggiorazione)
        {
            if (this.ScontoMaggiorazione != null)
                ScontoMaggiorazione = this.ScontoMaggiorazione;
            else
                ScontoMaggiorazione = new ScontoMaggiorazioneType[0];

        }


    }

    /// <summary>
    /// Summary row with one rate, four amounts, one enum and two text values. It has no array
    /// properties, so it needs no Set/Get helpers.
    /// </summary>
    [Guid("9CADD2D3-A370-4EA2-8175-C9DD0E78C1FC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiRiepilogoType : IDatiRiepilogoType
    {
        private string _Natura;
        private string _RiferimentoNormativo;

        [XmlIgnore]
        public double AliquotaIVA { get; set; }     // xs:decimal

        [XmlElement("AliquotaIVA", Form = XmlSchemaForm.Unqualified)]
        public string AliquotaIVAString
        {
            get { return EFatturaSchemaExtensions.ToRateTypeNotNullIfZero(AliquotaIVA); }
            set { AliquotaIVA = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Natura
        {
            get { return _Natura == string.Empty ? null : _Natura; }
            set { _Natura = Functions.TrimNonAscii(value); }
        }

        [XmlIgnore]
        public double SpeseAccessorie { get; set; }     // xs:decimal

        [XmlElement("SpeseAccessorie", Form = XmlSchemaForm.Unqualified)]
        public string SpeseAccessorieString
        {
            // SpeseAccessorie uses ToAmount2DecimalType, while ImponibileImporto and Imposta use
            // the NotNullIfZero variant. What each one writes for zero is decided inside
            // EFatturaSchemaExtensions.
            get { return EFatturaSchemaExtensions.ToAmount2DecimalType(SpeseAccessorie); }
            set { SpeseAccessorie = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double Arrotondamento { get; set; }     // xs:decimal

        [XmlElement("Arrotondamento", Form = XmlSchemaForm.Unqualified)]
        public string ArrotondamentoString
        {
            // Arrotondamento goes through the 8-decimal formatter, unlike the other amounts in
            // this class, which use 2 decimals.
            get { return EFatturaSchemaExtensions.ToAmount8DecimalType(Arrotondamento); }
            set { Arrotondamento = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double ImponibileImporto { get; set; }     // xs:decimal

        [XmlElement("ImponibileImporto", Form = XmlSchemaForm.Unqualified)]
        public string ImponibileImportoString
        {
            get { return EFatturaSchemaExtensions.ToAmount2DecimalTypeNotNullIfZero(ImponibileImporto); }
            set { ImponibileImporto = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double Imposta { get; set; }     // xs:decimal

        [XmlElement("Imposta", Form = XmlSchemaForm.Unqualified)]
        public string ImpostaString
        {
            get { return EFatturaSchemaExtensions.ToAmount2DecimalTypeNotNullIfZero(Imposta); }
            set { Imposta = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public EsigibilitaIVAType EsigibilitaIVA { get; set; }

        [XmlElement("EsigibilitaIVA", Form = XmlSchemaForm.Unqualified)]
        public string EsigibilitaIVAStr
        {
            // Same Null-to-omitted mapping and exact-name parsing as the enum properties in
            // DettaglioLineeType.
            get { return EsigibilitaIVA == EsigibilitaIVAType.Null ? null : EsigibilitaIVA.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) EsigibilitaIVA = (EsigibilitaIVAType)Enum.Parse(typeof(EsigibilitaIVAType), value); else EsigibilitaIVA = EsigibilitaIVAType.Null; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string RiferimentoNormativo
        {
            get { return _RiferimentoNormativo == string.Empty ? null : _RiferimentoNormativo; }
            set { _RiferimentoNormativo = Functions.TrimNonAscii(value); }
        }
    }

}
