/*
 * Exposes PdI2011DC to COM with the seventeen shared PdI properties, Serialize, SetFileContent and
 * seven fields of its own. These are IPdI2010DC's fields without Sezionale, and PeriodoImposta is
 * typed as a string. PDIBase supplies the shared members.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("F029417D-8EC7-4CAF-8872-D3F94F810FB6")]
    [ComVisible(true)]
    public interface IPdI2011DC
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
        DateTime DataFine { get; set; }
        DateTime DataInizio { get; set; }
        PdIFileType FileType { get; set; }
        int PaginaFinale { get; set; }
        int PaginaIniziale { get; set; }
        /// <summary>
        /// A string here, so it is written as the exact text given rather than as a number.
        /// </summary>
        string PeriodoImposta { get; set; }
        string Tipo { get; set; }
        /// <summary>
        /// Member order fixes the COM vtable, so keep Serialize ahead of SetFileContent for clients
        /// compiled against this layout.
        /// </summary>
        void Serialize (string path);
        void SetFileContent (object content);
    }
}
