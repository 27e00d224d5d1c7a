/*
 * Represents a PdI2009DC document: PDIBase's shared fields plus a date range, a page range,
 * FileType and PeriodoImposta, written with root element PdI2009DC and exposed to COM only through
 * IPdI2009DC.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("11C66116-1DCE-465C-B385-F92EA37811EE")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2009DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2009DC : PDIBase, IPdI2009DC
    {
        public DateTime DataFine { get; set; }
        public DateTime DataInizio { get; set; }
        public PdIFileType FileType { get; set; }
        public int PaginaFinale { get; set; }
        public int PaginaIniziale { get; set; }
        public int PeriodoImposta { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2009DC>(this, path);
        }
    }
}
