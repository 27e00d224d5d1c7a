/*
 * Represents a PdI2005DC document: PDIBase's shared fields plus six fields of its own, NumeroDDT
 * among them, written with root element PdI2005DC and exposed to COM only through IPdI2005.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("2B3C932F-0C52-4539-BE0E-D0A1979C17A8")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2005DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2005DC : PDIBase, IPdI2005
    {
        public DateTime DataEmissione { get; set; }
        public PdIFileType FileType { get; set; }
        public string NumeroDDT { get; set; }
        public int PeriodoImposta { get; set; }
        public string Sezionale { get; set; }
        public SoggettoDC SoggettoDestinatario { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2005DC>(this, path);
        }
    }
}
