/*
 * Wraps the registry data of the third party or issuer as one nested DatiAnagrafici element,
 * exposed to COM through its interface.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("9AFCA143-24C1-41B8-8693-EF73FA706FAB"), ClassInterface(ClassInterfaceType.None)]
    public class TerzoIntermediarioSoggettoEmittenteType : Lorbemex.DorriNex.FatturaGenerator.Interface.ITerzoIntermediarioSoggettoEmittenteType {
        
        /// <summary>
        /// Left null when unset, which makes XmlSerializer omit the DatiAnagrafici element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiTerzoIntermediarioType DatiAnagrafici {
            get;
            set;
        }
    }
}
