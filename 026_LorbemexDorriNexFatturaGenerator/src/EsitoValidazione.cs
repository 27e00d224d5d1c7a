/*
 * Carries a validation outcome as the NonValido flag plus a Messaggio text, exposed to COM through
 * IEsitoValidazione, with no logic of its own.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(true), Guid("9A5C629E-8840-435B-857B-B0096BDF6E88"), ClassInterface(ClassInterfaceType.None)]
    public class EsitoValidazione : Lorbemex.DorriNex.FatturaGenerator.Interface.IEsitoValidazione
    {
        public bool NonValido { get; set; }
        
        public string Messaggio { get; set; }
    }
}
