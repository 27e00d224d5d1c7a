/*
 * Holds one Name string paired with a DateTime Value, reached from COM only through
 * IDateTimeNameValueDC because ClassInterfaceType.None exposes no class interface.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("DCCDE5BB-DC91-4FDF-A51F-84C36775094D")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [XmlType(Namespace = "http://www.teamsystem.com/CS/2015/03")]
    [ComVisible(true)]
    public class DateTimeNameValueDC : IDateTimeNameValueDC
    {
        public string Name { get; set; }
        /// <summary>
        /// Value is a value type, so XmlSerializer always writes it; if it was never set, it is
        /// written as DateTime.MinValue.
        /// </summary>
        public DateTime Value { get; set; }
    }
}
