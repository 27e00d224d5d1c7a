/*
 * Holds a party's six string fields, reached from COM only through ISoggettoDC and serialized in
 * the same namespace as the name-value classes. The PdI documents use it as SoggettoDestinatario.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("04B874F3-818B-4DBA-ADCF-C944CED57659")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [XmlType(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [ComVisible(true)]
    public class SoggettoDC : ISoggettoDC
    {
        public string CodiceFiscale { get; set; }
        public string Cognome { get; set; }
        public string Denominazione { get; set; }
        public string IdPaese { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Every field is a string; unset ones stay null and are omitted from the XML.
        /// </summary>
        public string PartitaIVA { get; set; }
    }
}
