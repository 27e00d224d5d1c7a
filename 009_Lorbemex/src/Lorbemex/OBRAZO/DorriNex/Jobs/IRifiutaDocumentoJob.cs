using System;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Rifiuto di un documento ricevuto: identità, ID hub, motivazione, azienda e token.
    /// </summary>
    public interface IRifiutaDocumentoJob : IJob<IAuthenticationInfo, Guid, string, int, CancellationToken>
    {
    }
}
