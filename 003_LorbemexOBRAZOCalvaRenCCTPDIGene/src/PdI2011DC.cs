/*
 * Represents a PdI2011DC document: PDIBase's shared fields plus seven of its own, with
 * PeriodoImposta held as a string, written with root element PdI2011DC and exposed to COM only
 * through IPdI2011DC.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("B0F66B82-BEC7-4670-B387-7488ADF05E75")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2011DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2011DC : PDIBase, IPdI2011DC
    {
        public DateTime DataFine { get; set; }
        public DateTime DataInizio { get; set; }
        public PdIFileType FileType { get; set; }
        public int PaginaFinale { get; set; }
        public int PaginaIniziale { get; set; }
        public string PeriodoImposta { get; set; }
        public string Tipo { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2011DC>(this, path);
        }
    }
}
