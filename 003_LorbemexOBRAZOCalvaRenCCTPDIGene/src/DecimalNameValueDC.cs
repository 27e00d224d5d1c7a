/*
 * Holds one Name string paired with a decimal Value, reached from COM only through
 * IDecimalNameValueDC because ClassInterfaceType.None exposes no class interface.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("25AA6EA7-1E23-4B3E-AC1B-DD5FCEBF3E8E")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [XmlType(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [ComVisible(true)]
    public class DecimalNameValueDC : IDecimalNameValueDC
    {
        public string Name { get; set; }
        /// <summary>
        /// An unset Value stays 0 and is still written, so a zero and a missing amount look the
        /// same in the XML.
        /// </summary>
        public decimal Value { get; set; }
    }
}
