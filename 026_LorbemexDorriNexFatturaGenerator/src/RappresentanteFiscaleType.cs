/*
 * Wraps the tax representative's registry data as one nested DatiAnagrafici element, exposed to
 * COM through its interface.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("B0A90FAE-C3E7-4D32-8244-97487B20E17B"), ClassInterface(ClassInterfaceType.None)]
    public class RappresentanteFiscaleType : Lorbemex.DorriNex.FatturaGenerator.Interface.IRappresentanteFiscaleType {
        
        /// <summary>
        /// A null value makes XmlSerializer leave the DatiAnagrafici element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiRappresentanteType DatiAnagrafici {
            get;
            set;
        }
    }
}
