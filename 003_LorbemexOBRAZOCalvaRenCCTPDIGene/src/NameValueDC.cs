/*
 * Holds one Name string paired with a string Value, reached from COM only through INameValueDC
 * because ClassInterfaceType.None exposes no class interface.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("751D03F9-0BCB-44C0-BC96-E205C681FAFD")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [XmlType(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [ComVisible(true)]
    public class NameValueDC : INameValueDC
    {
        public string Name { get; set; }
        /// <summary>
        /// When null, XmlSerializer omits this element, whereas an empty string yields an empty
        /// element.
        /// </summary>
        public string Value { get; set; }
    }
}
