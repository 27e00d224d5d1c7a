/*
 * Holds one discount or surcharge line: its type, a percentage and an amount. The type enum is
 * written by name, with Default omitted. The percentage is written with ToRateType and read back
 * with FromAmountDecimalType. The amount's output precision depends on NumeroDecimali, which is
 * not serialized, so a deserialized instance always carries the constructor's value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("B45C077F-0F33-4700-AB35-357F468AC073"), ClassInterface(ClassInterfaceType.None)]
    public class ScontoMaggiorazioneType : Lorbemex.DorriNex.FatturaGenerator.Interface.IScontoMaggiorazioneType {

        public ScontoMaggiorazioneType()
        {
            // Two decimals is the starting precision. XmlSerializer runs this constructor on read,
            // so any object built from XML re-serializes Importo with two decimals.
            NumeroDecimali = 2;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoScontoMaggiorazioneType Tipo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tipo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TipoStr {
            get {
                // Default means unset, so no Tipo element is written.
                if (Tipo == TipoScontoMaggiorazioneType.Default)
                    return null;
                return Tipo.ToString();
            }
            set {
                // Filtered with TrimNonAscii, then parsed by member name. An unknown name throws
                // ArgumentException. Null or empty resets the value to Default.
                if (!string.IsNullOrEmpty(value))
                    Tipo = (TipoScontoMaggiorazioneType) Enum.Parse(typeof(TipoScontoMaggiorazioneType), value.TrimNonAscii());
                else
                    Tipo = TipoScontoMaggiorazioneType.Default;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Percentuale {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Percentuale", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PercentualeString {
            get {
                // Written with the rate formatter, but the setter reads it back with the amount
                // parser, so the two must stay compatible for a round trip.
                return Percentuale.ToRateType();
            }
            set {
                Percentuale = value.FromAmountDecimalType();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Importo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Importo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ImportoString {
            get {
                // Only exactly 8 selects the eight-decimal formatter. Any other value, such as 2,
                // 0 or 5, falls to two decimals.
                if (NumeroDecimali == 8)
                    return Importo.ToAmount8DecimalType();
                else
                    return Importo.ToAmount2DecimalType();
            }
            set {
                Importo = value.FromAmountDecimalType();
            }
        }
        
        /// <summary>
        /// XmlIgnore means this setting never reaches the XML and is lost on deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int NumeroDecimali {
            get;
            set;
        }        
    }
}
