/*
 * Codes SC and MG with values 1 and 2; Default is 0 for an unassigned field.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("40E7E3C4-A8F7-4769-9EDF-02116E4A8245")]
    [ComVisible(true)]
	public enum TipoScontoMaggiorazioneType
	{
        Default = 0,

        SC = 1,

        MG = 2,
	}
}
