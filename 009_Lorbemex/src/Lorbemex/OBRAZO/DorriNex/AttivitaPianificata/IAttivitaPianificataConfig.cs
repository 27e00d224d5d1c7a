/*
 * Read-only contract exposing a TipoAttivitaPianificata, a reference Guid and a background
 * executable name.
 */
using Lorbemex.OBRAZO.ActivityHistory.Model;

namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    public interface IAttivitaPianificataConfig
    {
        TipoAttivitaPianificata TipoAttivita { get; }

        System.Guid IDRefAttivita { get; }

        string BackGroudExeName { get; }
    }
}
