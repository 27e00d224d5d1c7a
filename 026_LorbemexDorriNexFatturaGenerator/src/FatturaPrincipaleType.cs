/*
 * Holds the reference to a main invoice: its number and its date. The number is filtered with
 * TrimNonAscii and reads back as null when empty. The date is a DateTime that is written and read
 * only through DataFatturaPrincipaleStr, via ToData and FromData.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("2E43F962-FA23-4AF7-B1DE-F2E31613D523"), ClassInterface(ClassInterfaceType.None)]
    public class FatturaPrincipaleType : Lorbemex.DorriNex.FatturaGenerator.Interface.IFatturaPrincipaleType {
        
        private string _NumeroFatturaPrincipale;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NumeroFatturaPrincipale {
            get {
                // A number that was empty, or held only non-ASCII characters, yields null, so the
                // element is omitted.
                if (_NumeroFatturaPrincipale == string.Empty)
                    return null;
                return _NumeroFatturaPrincipale;
            }
            set {
                _NumeroFatturaPrincipale = value.TrimNonAscii();
            }
        }
        
        /// <summary>
        /// Not serialized directly. If never set it stays DateTime.MinValue when
        /// DataFatturaPrincipaleStr formats it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime DataFatturaPrincipale {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataFatturaPrincipale", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataFatturaPrincipaleStr {
            get {
                return DataFatturaPrincipale.ToData();
            }
            set {
                DataFatturaPrincipale = value.FromData();
            }
        }
    }
}
