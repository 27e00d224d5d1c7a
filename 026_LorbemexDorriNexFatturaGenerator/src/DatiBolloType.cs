/*
 * Carries the stamp-duty data of an invoice: an enum flag and an amount. Each is kept as a typed
 * property that XmlSerializer ignores, plus a string twin that the serializer reads and writes.
 * The amount's twin formats through ToAmount2DecimalType and parses through FromAmountDecimalType.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiBolloType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("4C955354-D879-43D4-B697-5018242F2388")]
    public class DatiBolloType : IDatiBolloType
    {
        #region property BolloVirtuale
        [XmlIgnore]
        public BolloVirtualeType BolloVirtuale { get; set; }
        [XmlElement("BolloVirtuale", Form = XmlSchemaForm.Unqualified)]
        public string BolloVirtualeStr
        {
            get
            {
                // Undefined maps to null, and XmlSerializer writes no element for a null string,
                // so an unset flag is left out of the XML.
                if (this.BolloVirtuale == BolloVirtualeType.Undefined)
                {
                    return null;
                }

                return this.BolloVirtuale.ToString();
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Enum.Parse needs the exact member name (this overload is case-sensitive) and
                    // throws ArgumentException for text that names no member; null or empty text
                    // resets to Undefined.
                    BolloVirtuale = (BolloVirtualeType)Enum.Parse(typeof(BolloVirtualeType), value);
                }
                else
                {
                    BolloVirtuale = BolloVirtualeType.Undefined;
                }
            }
        }
        #endregion

        #region property ImportoBollo
        [XmlIgnore]
        public double ImportoBollo { get; set; }
        [XmlElement("ImportoBollo", Form = XmlSchemaForm.Unqualified)]
        public string ImportoBolloString
        {
            get
            {
                return ImportoBollo.ToAmount2DecimalType();
            }
            set
            {
                ImportoBollo = value.FromAmountDecimalType();
            }
        }
        #endregion
    }
    #endregion
}
