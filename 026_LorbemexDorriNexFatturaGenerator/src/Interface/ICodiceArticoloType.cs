/*
 * COM contract for an article code as two plain strings, a code type and its value, with no enum
 * limiting either.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("CAAC5364-D474-401F-86CC-9DE560B2D1BA")]
    [ComVisible(true)]
    public interface ICodiceArticoloType
    {
        string CodiceTipo { get; set; }

        string CodiceValore { get; set; }
    }
}
