/*
 * COM contract with DatiAnagrafici and a Sede address; DatiAnagraficiCessionarioType differs from
 * the DatiAnagraficiCedenteType used on ICedentePrestatoreType.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("E6B4DF1C-7392-4E35-826E-B169A56C54B4")]
    [ComVisible(true)]
    public interface ICessionarioCommittenteType
    {
        DatiAnagraficiCessionarioType DatiAnagrafici { get; set; }

        IndirizzoType Sede { get; set; }
    }
}
