/*
 * Declares the members PdI2075DC offers: the seventeen shared PdI properties plus nine fields of
 * its own, from CodiceContratto to RiferimentoContratto. It declares neither SetFileContent nor
 * Serialize, so code holding only this interface must reach those methods through PdI2075DC. It
 * also carries no COM attributes.
 */
using System;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    public interface IPdI2075DC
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
        string CodiceContratto { get; set; }
        string CodiceFiscaleControparte { get; set; }
        /// <summary>
        /// DataContratto is a DateTime, so it is always written, as DateTime.MinValue if unset.
        /// </summary>
        DateTime DataContratto { get; set; }
        string DenominazioneControparte { get; set; }
        string DescrizioneTipologiaContratto { get; set; }
        PdIFileType FileType { get; set; }
        string PartitaIvaControparte { get; set; }
        /// <summary>
        /// PeriodoRiferimento is an int, unlike the string-typed identifying fields around it.
        /// </summary>
        int PeriodoRiferimento { get; set; }
        string RiferimentoContratto { get; set; }
    }
}
