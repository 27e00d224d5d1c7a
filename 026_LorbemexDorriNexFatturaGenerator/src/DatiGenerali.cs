/*
 * Two COM-visible classes hold data that XmlSerializer reads and writes. DatiRitenutaType keeps
 * two enums and two doubles in XmlIgnore properties and exposes them through string properties
 * that carry the elements. When an enum holds its Null member, no element is produced. The numbers
 * are formatted and parsed by EFatturaSchemaExtensions. DatiSALType holds a single integer.
 */
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Guid("7BCB5A04-2F2F-490E-BE2F-AD32B86D1928")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiRitenutaType : IDatiRitenutaType
    {
        [XmlIgnore]
        public TipoRitenutaType TipoRitenuta { get; set; }

        [XmlElement("TipoRitenuta", Form = XmlSchemaForm.Unqualified)]
        public string TipoRitenutaStr
        {
            // Null writes nothing and empty input reads back as Null. Any other text must be an
            // exact member name, or Enum.Parse throws.
            get { return TipoRitenuta == TipoRitenutaType.Null ? null : TipoRitenuta.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) TipoRitenuta = (TipoRitenutaType)Enum.Parse(typeof(TipoRitenutaType), value); else TipoRitenuta = TipoRitenutaType.Null; }
        }

        [XmlIgnore]
        public double ImportoRitenuta { get; set; }     // xs:decimal

        [XmlElement("ImportoRitenuta", Form = XmlSchemaForm.Unqualified)]
        public string ImportoRitenutaString
        {
            get { return EFatturaSchemaExtensions.ToAmount2DecimalType(ImportoRitenuta); }
            set { ImportoRitenuta = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public double AliquotaRitenuta { get; set; }     // xs:decimal

        [XmlElement("AliquotaRitenuta", Form = XmlSchemaForm.Unqualified)]
        public string AliquotaRitenutaString
        {
            // The rate goes through ToRateType and the amount through ToAmount2DecimalType, not
            // the NotNullIfZero variants that the rates in DettaglioLineeType and
            // DatiRiepilogoType use.
            get { return EFatturaSchemaExtensions.ToRateType(AliquotaRitenuta); }
            set { AliquotaRitenuta = EFatturaSchemaExtensions.FromAmountDecimalType(value); }
        }

        [XmlIgnore]
        public CausalePagamentoType CausalePagamento { get; set; }

        [XmlElement("CausalePagamento", Form = XmlSchemaForm.Unqualified)]
        public string CausalePagamentoStr
        {
            // Same enum-to-string mapping as TipoRitenutaStr.
            get { return CausalePagamento == CausalePagamentoType.Null ? null : CausalePagamento.ToString(); }
            set { if (!string.IsNullOrEmpty(value)) CausalePagamento = (CausalePagamentoType)Enum.Parse(typeof(CausalePagamentoType), value); else CausalePagamento = CausalePagamentoType.Null; }
        }
    }

    [Guid("5B95C85D-A9E2-4FDB-B901-D5F8D86D7845")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiSALType : IDatiSALType
    {
        /// <summary>
        /// RiferimentoFase is an int with no Specified member, so it is always written, 0 included.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int RiferimentoFase { get; set; }
    }
}
