/*
 * Declares Tipo, two doubles named Percentuale and Importo, and an int NumeroDecimali. Nothing in
 * the interface links the two doubles.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("FF7E5962-1CD0-4D8B-9BFF-0D6D61C8AE18")]    
    public  interface IScontoMaggiorazioneType
    {
        TipoScontoMaggiorazioneType Tipo { get; set; }

        double Percentuale { get; set; }    

        double Importo { get; set; }

        int NumeroDecimali { get; set; }
    }
}
