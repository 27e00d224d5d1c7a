using System;
using System.Collections.Generic;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Estrazione dei documenti da inviare, dati gli ID locali (HUB_Documento.ID).
    /// </summary>
    public interface IEstrazioneJob : IJob<IEnumerable<Guid>, CancellationToken>
    {
    }
}
