/*
 * Describes one transport document referenced by an invoice: its number, its date and the invoice
 * line numbers it covers. The date is kept as a DateTime hidden from XmlSerializer and exchanged
 * as text through ToData and FromData. The line numbers are a string array that COM callers set
 * and read through the Set and Get pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiDDTType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("A00726DC-8E6C-49AC-B6BF-7EAB70574FD8")]
    public class DatiDDTType : IDatiDDTType
    {
        #region property NumeroDDT
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string NumeroDDT { get; set; }
        #endregion

        #region property DataDDT
        [XmlIgnore]
        public DateTime DataDDT { get; set; }
        [XmlElement("DataDDT", Form = XmlSchemaForm.Unqualified)]
        public string DataDDTString
        {
            get
            {
                // The XML text always comes from the DateTime through ToData, and an incoming
                // string is turned back into a DateTime by FromData.
                return DataDDT.ToData();
            }
            set
            {
                DataDDT = value.FromData();
            }
        }
        #endregion

        #region property RiferimentoNumeroLinea
        [XmlElement("RiferimentoNumeroLinea", Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string[] RiferimentoNumeroLinea { get; set; }

        /// <summary>
        /// Imposta la lista degli elementi RiferimentoNumeroLinea
        /// </summary>
        /// <param name="RiferimentoNumeroLinea"></param>
        public void SetRiferimentoNumeroLinea(Object RiferimentoNumeroLinea)
        {
            // Only a real string array is kept; null, an object array or any other value leaves
            // the list null, which the getter then reports as empty.
            this.RiferimentoNumeroLinea = RiferimentoNumeroLinea as string[];
        }

        /// <summary>
        /// Recupera la lista degli elementi RiferimentoNumeroLinea
        /// </summary>
        /// <param name="RiferimentoNumeroLinea"></param>
        public void GetRiferimentoNumeroLinea(ref Object RiferimentoNumeroLinea)
        {
            // An unset list comes back as an empty string array, never null.
            if (this.RiferimentoNumeroLinea != null)
            {
                RiferimentoNumeroLinea = this.RiferimentoNumeroLinea;
            }
            else
            {
                RiferimentoNumeroLinea = new string[0];
            }
        }
        #endregion
    }
    #endregion
}
