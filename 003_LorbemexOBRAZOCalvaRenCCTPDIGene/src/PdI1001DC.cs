/*
 * Represents a PdI1001DC document: PDIBase's shared fields plus nine fields of its own, written as
 * XML with root element PdI1001DC. COM clients reach it only through IPdI1001DC, since
 * ClassInterfaceType.None exposes no class interface.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("23EDA71F-9B35-49F5-B74D-43E7A55D789F")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI1001DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI1001DC : PDIBase, IPdI1001DC
    {
        public string CodiceIPA { get; set; }
        public string CodiceSdI { get; set; }
        public DateTime DataEmissione { get; set; }
        public PdIFileType FileType { get; set; }
        public string NomeFileOriginale { get; set; }
        public string NumeroFattura { get; set; }
        public int PeriodoImposta { get; set; }
        public string Sezionale { get; set; }
        public SoggettoDC SoggettoDestinatario { get; set; }

        /// <summary>
        /// Passes its own type to SerializerHelper, so the inherited and own members go into one
        /// file at path, replacing any file already there.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI1001DC>(this, path);
        }
    }
}
