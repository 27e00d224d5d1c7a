/*
 * Represents the root FatturaElettronica element. It gathers the header, the body and an XML
 * signature, and writes the schema version as the versione attribute. Header and body are
 * unqualified children, while Signature is qualified in the XML-DSig namespace.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [System.Xml.Serialization.XmlRootAttribute("FatturaElettronica", Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IsNullable=false)]
    [Guid("FFB650F2-0D2C-475B-B5F7-AE5BD974415E")]
    public class FatturaElettronicaType : Lorbemex.DorriNex.FatturaGenerator.Interface.IFatturaElettronicaType
    {

#region FatturaElettronicaHeader
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaHeaderType FatturaElettronicaHeader {
            get;
            set;
        }
#endregion
#region FatturaElettronicaBody
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaBodyType FatturaElettronicaBody {
            get;
            set;
        }
#endregion
               
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public Lorbemex.DorriNex.FatturaGenerator.Signature.SignatureType Signature {
            get;
            set;
        }
        
        /// <summary>
        /// Versione is a value type, so it is always written. An instance that never set it writes
        /// default(VersioneSchemaType).
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("versione")]
        public VersioneSchemaType Versione {
            get;
            set;
        }
    }
}
