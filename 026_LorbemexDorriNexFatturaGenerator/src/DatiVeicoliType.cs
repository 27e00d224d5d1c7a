/*
 * One COM-visible class holds a date and a text value for XmlSerializer. The date stays in an
 * XmlIgnore DateTime and goes out through DataStr via EFatturaSchemaExtensions. The text passes
 * through Functions.TrimNonAscii and reads back as null when empty.
 */
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [Guid("A1B8686D-9491-475A-8BCE-677F91DF3C78")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DatiVeicoliType : IDatiVeicoliType
    {
        #region Private fields
        private string _TotalePercorso;
        #endregion

        /// <summary>
        /// XmlIgnore keeps this property out of the XML, so its DataType setting has no effect;
        /// DataStr carries the Data element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        [XmlIgnore]
        public DateTime Data { get; set; }

        [XmlElement("Data", Form = XmlSchemaForm.Unqualified)]
        public string DataStr
        {
            get { return EFatturaSchemaExtensions.ToData(Data); }
            set { Data = EFatturaSchemaExtensions.FromData(value); }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TotalePercorso
        {
            get { return _TotalePercorso == string.Empty ? null : _TotalePercorso; }
            set { _TotalePercorso = Functions.TrimNonAscii(value); }
        }
    }
}
