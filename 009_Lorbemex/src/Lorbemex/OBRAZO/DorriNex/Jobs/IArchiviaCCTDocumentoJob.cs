using System;
using System.Collections.Generic;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Archiviazione in CCT dei documenti ricevuti, dati gli ID hub e l'azienda.
    /// </summary>
    public interface IArchiviaCCTDocumentoJob : IJob<IAuthenticationInfo, IList<Guid>, int, CancellationToken>
    {
    }
}
