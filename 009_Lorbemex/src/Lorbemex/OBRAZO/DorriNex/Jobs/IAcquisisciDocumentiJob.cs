using System.Collections.Generic;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Acquisizione dei documenti del gestionale (Oggetto) come documenti da inviare.
    /// </summary>
    public interface IAcquisisciDocumentiJob : IJob<IEnumerable<Oggetto>>
    {
    }
}
