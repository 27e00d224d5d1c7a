/*
 * Describes one pension-fund contribution entry of an invoice, made of enum codes, rates, amounts
 * and an administration reference. Each enum and number is stored as a typed property hidden from
 * XmlSerializer and mirrored by a string property that the serializer uses. The string getters
 * format through extension helpers, and the setters parse back through them. Enum strings share
 * one rule: Undefined reads as null so the element is omitted, and null or empty text sets
 * Undefined.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiCassaPrevidenzialeType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("0C922C0E-7D6B-406D-A0BB-5F5C5241C94E")]
    public class DatiCassaPrevidenzialeType : IDatiCassaPrevidenzialeType
    {
        #region property TipoCassa
        [XmlIgnore]
        public TipoCassaType TipoCassa { get; set; }
        [XmlElement("TipoCassa", Form = XmlSchemaForm.Unqualified)]
        public string TipoCassaStr
        {
            get
            {
                // Undefined is the unset state; returning null makes XmlSerializer omit the
                // TipoCassa element instead of writing the word Undefined.
                if (this.TipoCassa == TipoCassaType.Undefined)
                {
                    return null;
                }

                return this.TipoCassa.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Text that names no TipoCassaType member makes Enum.Parse throw
                    // ArgumentException, so bad XML or bad COM input fails here rather than
                    // storing a default.
                    TipoCassa = (TipoCassaType)Enum.Parse(typeof(TipoCassaType), value);
                }
                else
                {
                    TipoCassa = TipoCassaType.Undefined;
                }
            }
        }
        #endregion

        #region property AlCassa
        [XmlIgnore]
        public double AlCassa { get; set; }
        [XmlElement("AlCassa", Form = XmlSchemaForm.Unqualified)]
        public string AlCassaString
        {
            get
            {
                // Rates are formatted with ToRateType, while the amounts below use
                // ToAmount2DecimalType; both kinds of setter read the text back through
                // FromAmountDecimalType.
                return AlCassa.ToRateType();
            }
            set
            {
                AlCassa = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property ImportoContributoCassa
        [XmlIgnore]
        public double ImportoContributoCassa { get; set; }
        [XmlElement("ImportoContributoCassa", Form = XmlSchemaForm.Unqualified)]
        public string ImportoContributoCassaString
        {
            get
            {
                return ImportoContributoCassa.ToAmount2DecimalType();
            }
            set
            {
                ImportoContributoCassa = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property ImponibileCassa
        [XmlIgnore]
        public double ImponibileCassa { get; set; }
        [XmlElement("ImponibileCassa", Form = XmlSchemaForm.Unqualified)]
        public string ImponibileCassaString
        {
            get
            {
                return ImponibileCassa.ToAmount2DecimalType();
            }
            set
            {
                ImponibileCassa = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property AliquotaIVA
        [XmlIgnore]
        public double AliquotaIVA { get; set; }
        [XmlElement("AliquotaIVA", Form = XmlSchemaForm.Unqualified)]
        public string AliquotaIVAString
        {
            get
            {
                return AliquotaIVA.ToRateType();
            }
            set
            {
                AliquotaIVA = value.FromAmountDecimalType();
            }
        }
        #endregion

        #region property Ritenuta
        [XmlIgnore]
        public RitenutaType Ritenuta { get; set; }
        [XmlElement("Ritenuta", Form = XmlSchemaForm.Unqualified)]
        public string RitenutaStr
        {
            get
            {
                // Same Undefined-to-null rule as TipoCassaStr, so an unset withholding flag
                // produces no Ritenuta element.
                if (this.Ritenuta == RitenutaType.Undefined)
                {
                    return null;
                }

                return this.Ritenuta.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    Ritenuta = (RitenutaType)Enum.Parse(typeof(RitenutaType), value);
                }
                else
                {
                    Ritenuta = RitenutaType.Undefined;
                }
            }
        }
        #endregion

        #region property Natura
        [XmlIgnore]
        public NaturaType Natura { get; set; }
        [XmlElement("Natura", Form = XmlSchemaForm.Unqualified)]
        public string NaturaStr
        {
            get
            {
                if (this.Natura == NaturaType.Undefined)
                {
                    return null;
                }

                return this.Natura.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Natura follows the same parse rule: empty text means Undefined, and unknown
                    // text throws.
                    Natura = (NaturaType)Enum.Parse(typeof(NaturaType), value);
                }
                else
                {
                    Natura = NaturaType.Undefined;
                }
            }
        }
        #endregion

        #region property RiferimentoAmministrazione
        /// <summary>
        /// Backing field; it may hold the empty string, which the getter turns into null.
        /// </summary>
        private string _RiferimentoAmministrazione;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string RiferimentoAmministrazione
        {
            get
            {
                // An empty reference is reported as null so XmlSerializer leaves the element out
                // rather than writing an empty one; null itself passes through unchanged.
                if (_RiferimentoAmministrazione == string.Empty) return null;
                return _RiferimentoAmministrazione;
            }
            set
            {
                // Every assignment, including one made during deserialization, passes through
                // TrimNonAscii before it is stored, so the getter returns the filtered text and
                // not the raw input.
                _RiferimentoAmministrazione = value.TrimNonAscii(); ;
            }
        }
        #endregion
    }
    #endregion
}
