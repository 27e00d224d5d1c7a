/*
 * Declares a DateTime and a string for COM callers. TotalePercorso is text, not a number.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("09B1B194-A8C7-4BED-9235-30FD67AD828F")]
    public interface IDatiVeicoliType
    {
        DateTime Data { get; set; }

        string TotalePercorso { get; set; }
    }
}
