/*
 * Holds one Name string paired with an int Value, reached from COM only through
 * IIntegerNameValueDC because ClassInterfaceType.None exposes no class interface.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("D7846BDE-0BD1-4BF7-A1B1-F66E7068A0F7")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [XmlType(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [ComVisible(true)]
    public class IntegerNameValueDC : IIntegerNameValueDC
    {
        public string Name { get; set; }
        /// <summary>
        /// An unset Value stays 0 and is still written, so zero and absent cannot be told apart.
        /// </summary>
        public int Value { get; set; }
    }
}
