/*
 * Exposes a string NumeroFatturaPrincipale and a DateTime DataFatturaPrincipale to COM. The
 * DateTime has no null state.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("1EBDBF85-B7F0-4864-B00A-386A0AFD9DA2")]
    public interface IFatturaPrincipaleType
    {
        string NumeroFatturaPrincipale { get; set; }

        DateTime DataFatturaPrincipale { get; set; }
    }
}
