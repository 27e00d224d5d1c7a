/*
 * Represents a PdI2002DC document: PDIBase's shared fields plus six fields of its own, NumeroNota
 * among them, written with root element PdI2002DC and exposed to COM only through IPdI2002DC.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("F0C13732-9E7B-4ECD-B4D0-F09F2CFB72EC")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2002DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2002DC : PDIBase, IPdI2002DC
    {
        public DateTime DataEmissione { get; set; }
        public PdIFileType FileType { get; set; }
        public string NumeroNota { get; set; }
        public int PeriodoImposta { get; set; }
        public string Sezionale { get; set; }
        public SoggettoDC SoggettoDestinatario { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2002DC>(this, path);
        }
    }
}
