/*
 * Represents a PdI2010DC document: the PdI2009DC field set plus Sezionale and Tipo on top of
 * PDIBase, written with root element PdI2010DC and exposed to COM only through IPdI2010DC.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("1CF9E6D8-E88C-4023-A4A1-146ABD809F41")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2010DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2010DC : PDIBase, IPdI2010DC
    {
        public DateTime DataFine { get; set; }
        public DateTime DataInizio { get; set; }
        public PdIFileType FileType { get; set; }
        public int PaginaFinale { get; set; }
        public int PaginaIniziale { get; set; }
        public int PeriodoImposta { get; set; }
        public string Sezionale { get; set; }
        public string Tipo { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2010DC>(this, path);
        }
    }
}
