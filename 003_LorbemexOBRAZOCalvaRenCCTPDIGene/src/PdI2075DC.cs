/*
 * Represents a PdI2075DC document: PDIBase's shared fields plus nine fields of its own, written
 * with root element PdI2075DC. Because of ClassInterfaceType.None, COM sees only IPdI2075DC, which
 * lists neither SetFileContent nor Serialize.
 */
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [Guid("FE2B49FA-BD55-48BC-B63B-D7B75833CEF1")]
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PdI2075DC", Namespace = "http://www.teamsystem.com/CS/2015/11")]
    [ComVisible(true)]
    public class PdI2075DC : PDIBase, IPdI2075DC
    {
        public string CodiceContratto { get; set; }
        public string CodiceFiscaleControparte { get; set; }
        public DateTime DataContratto { get; set; }
        public string DenominazioneControparte { get; set; }
        public string DescrizioneTipologiaContratto { get; set; }
        public PdIFileType FileType { get; set; }
        public string PartitaIvaControparte { get; set; }
        public int PeriodoRiferimento { get; set; }
        public string RiferimentoContratto { get; set; }

        /// <summary>
        /// Writes inherited and own members to path, overwriting any existing file; call
        /// SetFileContent first so the hash is included.
        /// </summary>
        public void Serialize (string path)
        {
            SerializerHelper.Serialize<PdI2075DC>(this, path);
        }
    }
}
