/*
 * Exposes PdI2001DC to COM with the seventeen shared PdI properties, six document fields,
 * SetFileContent and Serialize. It has the same fields as IPdI1001DC except CodiceIPA, CodiceSdI
 * and NomeFileOriginale. PDIBase supplies the shared members.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("DA120650-C7CA-436D-ABC8-1D4B64AD550F")]
    [ComVisible(true)]
    public interface IPdI2001DC
    {
        DateTimeNameValueDC DataOra1 { get; set; }
        DateTimeNameValueDC DataOra2 { get; set; }
        DateTimeNameValueDC DataOra3 { get; set; }
        DecimalNameValueDC Decimale1 { get; set; }
        DecimalNameValueDC Decimale2 { get; set; }
        DecimalNameValueDC Decimale3 { get; set; }
        byte[] FileContent { get; set; }
        string FileName { get; set; }
        int FileSize { get; set; }
        HashType HashType { get; set; }
        string HashValue { get; set; }
        IntegerNameValueDC Intero1 { get; set; }
        IntegerNameValueDC Intero2 { get; set; }
        IntegerNameValueDC Intero3 { get; set; }
        NameValueDC Testo1 { get; set; }
        NameValueDC Testo2 { get; set; }
        NameValueDC Testo3 { get; set; }
        DateTime DataEmissione { get; set; }
        PdIFileType FileType { get; set; }
        string NumeroFattura { get; set; }
        /// <summary>
        /// An int here, whereas IPdI2011DC types PeriodoImposta as a string.
        /// </summary>
        int PeriodoImposta { get; set; }
        string Sezionale { get; set; }
        SoggettoDC SoggettoDestinatario { get; set; }
        void SetFileContent (object content);
        /// <summary>
        /// Writes the current state to path, so HashValue appears only if SetFileContent ran first.
        /// </summary>
        void Serialize (string path);
    }
}
