/*
 * Exposes PdI1001DC to COM: the seventeen properties shared by every PdI contract, nine fields of
 * its own, SetFileContent and Serialize. The shared properties and SetFileContent are satisfied by
 * the public members PdI1001DC inherits from PDIBase, so renaming or retyping one there breaks
 * this implementation. Member order sets the COM vtable layout that early-bound clients rely on.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("FC55E536-EB2C-4306-BA82-1C2C5CF0D272")]
    [ComVisible(true)]
    public interface IPdI1001DC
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

        // Specific fields for PDI 1001
        string CodiceIPA { get; set; }
        string CodiceSdI { get; set; }
        DateTime DataEmissione { get; set; }
        PdIFileType FileType { get; set; }
        string NomeFileOriginale { get; set; }
        string NumeroFattura { get; set; }
        int PeriodoImposta { get; set; }
        string Sezionale { get; set; }
        /// <summary>
        /// When left null, XmlSerializer omits this element from the output.
        /// </summary>
        SoggettoDC SoggettoDestinatario { get; set; }
        /// <summary>
        /// Call this before Serialize so the written XML carries the hash of the content; Serialize
        /// computes nothing itself.
        /// </summary>
        void SetFileContent (object content);
        void Serialize (string path);
    }
}
