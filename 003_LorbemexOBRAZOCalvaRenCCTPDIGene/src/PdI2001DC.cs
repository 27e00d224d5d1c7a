/*
 * Represents a PdI2001DC document: PDIBase's shared fields plus six fields of its own, written
 * with root element PdI2001DC and exposed to COM only through IPdI2001DC.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("2981E54A-3D91-4524-A08D-28033692A428")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2001DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2001DC : PDIBase, IPdI2001DC
    {
        public DateTime DataEmissione { get; set; }
        public PdIFileType FileType { get; set; }
        public string NumeroFattura { get; set; }
        public int PeriodoImposta { get; set; }
        public string Sezionale { get; set; }
        public SoggettoDC SoggettoDestinatario { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2001DC>(this, path);
        }
    }
}
