/*
 * COM contract for an attachment: text properties give its name, format, compression algorithm and
 * description, while the content moves in and out as an untyped object through SetAttachment and
 * GetAttachment.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("30D128FA-F9B9-4FCB-BEFB-00FFDAB8A872")]
    [ComVisible(true)]
    public interface IAllegatiType
    {
        string AlgoritmoCompressione { get; set; }

        void SetAttachment(object Attachment);

        void GetAttachment(ref object Attachment);

        string DescrizioneAttachment { get; set; }

        string FormatoAttachment { get; set; }

        string NomeAttachment { get; set; }
    }
}
