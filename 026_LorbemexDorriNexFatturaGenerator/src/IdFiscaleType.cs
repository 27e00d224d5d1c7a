/*
 * Holds a tax identifier as a country part and a code part. Both are filtered with TrimNonAscii on
 * set and read back as null when empty, so the serializer omits them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("31C1DFB7-A4CC-4551-BD6F-81D342291BAC"), ClassInterface(ClassInterfaceType.None)]
    public class IdFiscaleType : Lorbemex.DorriNex.FatturaGenerator.Interface.IIdFiscaleType {
        
       private string _IdPaese;
        
       private string _IdCodice;
        
        /// <summary>
        /// Neither element declares DataType normalizedString, so both serialize as plain
        /// xs:string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdPaese {
            get {
                if (_IdPaese == string.Empty)
                    return null;
                return _IdPaese;
            }
            set {
                _IdPaese = value.TrimNonAscii();
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdCodice {
            get {
                if (_IdCodice == string.Empty)
                    return null;
                return _IdCodice;
            }
            set {
                // Spaces survive the filter, so a code with a stray leading space is stored with
                // that space.
                _IdCodice = value.TrimNonAscii();
            }
        }
    }
}
