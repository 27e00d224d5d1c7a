/*
 * Declares the COM-visible member set for a file record: its payload as a byte array with
 * FileName, FileSize, HashType and HashValue, a PdIFileType, contract and counterparty strings,
 * DataContratto and PeriodoRiferimento, and three each of date, decimal, integer and text
 * name-value slots. It also declares SetFileContent, which accepts an untyped object, and
 * Serialize, which takes a path.
 */
namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The fixed GUID is this interface's identity for COM clients. Changing the GUID, or
    /// reordering or inserting members, breaks COM callers compiled against the current layout.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E1739B84-C35F-41E4-8274-9DFB7B4F020C")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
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

        DateTime DataContratto { get; set; }

        string DenominazioneControparte { get; set; }

        string DescrizioneTipologiaContratto { get; set; }

        string PartitaIvaControparte { get; set; }

        int PeriodoRiferimento { get; set; }

        string RiferimentoContratto { get; set; }

        PdIFileType FileType { get; set; }

        void SetFileContent(object content);

        void Serialize(string path);

    }
}
